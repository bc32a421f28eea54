using System;
namespace Welriria.MathParser {
	/// <summary>
	/// String Utility is a static class containing miscellaneous string operations.
	/// The class provides the following functions:
	/// <code><br /> 
	/// public static String Replace(String src,String from,String to);  // Can replace with a string.
	/// public static String Replace(String src, char from);             // Removes the char.
	/// public static String Replace(String src,String from, char to);   // Can replace with a char.
	/// public static String Replace(String src, char from, String to);  // Can replace with a string.
	/// </code>
	/// </summary>
	public sealed class StrUtil {
		public static String Replace( String src, String from,String to ) {
			// An empty from is rejected because IndexOf would then find it at every start index
			// and the loop would never end. When nothing matches, the same src instance is
			// returned, not a copy.
			if (src != null && !String.IsNullOrEmpty(from)) {
				int start_idx;
				                                                                                                    
				// Ordinal matches, so each match is from.Length chars long.
				if ((start_idx = src.IndexOf(from, StringComparison.Ordinal)) != -1) {
					char[] src_chars = src.ToCharArray();
					System.Text.StringBuilder dest = new System.Text.StringBuilder(src_chars.Length);
                    int start = 0;
					int from_len = from.Length;
                    
					do {
						dest.Append(src_chars, start, start_idx-start);
						dest.Append(to);
						
						// The search resumes past the whole match, so matches never overlap: "aaa"
						// with "aa" replaced by "b" gives "ba".
						start = start_idx + from_len;
						start_idx = src.IndexOf(from, start, StringComparison.Ordinal);
					} while (start_idx != -1);

					// Copies the text after the last match. start may equal the length, and the
					// count is then zero.
					dest.Append(src_chars, start, (src_chars.Length-start));
                    
					return dest.ToString();
				}
			}
			return src;
		}
		/// <summary>
		/// Removes every occurrence of from: "a,b,," with ',' gives "ab".
		/// </summary>
		public static String Replace( String src, char from ) {
			if (src != null) {
				int start_idx;
				                                                                                                    
				if ((start_idx = src.IndexOf(from)) != -1) {
					char[] src_chars = src.ToCharArray();
					System.Text.StringBuilder dest = new System.Text.StringBuilder(src_chars.Length);
                    int start = 0;
                    
					do {
						dest.Append(src_chars, start, start_idx-start);
						// The matched char is skipped and nothing is appended in its place.
						start = start_idx + 1;
						start_idx = src.IndexOf(from, start);
					} while (start_idx != -1);

					dest.Append(src_chars, start, (src_chars.Length-start));
                    
					return dest.ToString();
				}
			}
			return src;
		}
		public static String Replace( String src, String from, char to ) {
			// An empty from is rejected for the same reason as in the string overload, which would
			// otherwise loop forever.
			if (src != null && !String.IsNullOrEmpty(from)) {
				int start_idx;
				                                                                                                    
				if ((start_idx = src.IndexOf(from, StringComparison.Ordinal)) != -1) {
					char[] src_chars = src.ToCharArray();
					System.Text.StringBuilder dest = new System.Text.StringBuilder(src_chars.Length);
                    int start = 0;
					int from_len = from.Length;
                    
					do {
						dest.Append(src_chars, start, start_idx-start);
						dest.Append(to);
						
						start = start_idx + from_len;
						start_idx = src.IndexOf(from, start, StringComparison.Ordinal);
					} while (start_idx != -1);

					dest.Append(src_chars, start, (src_chars.Length-start));
                    
					return dest.ToString();
				}
			}
			return src;
		}
		public static String Replace( String src, char from, String to ) {
			if (src != null) {
				int start_idx;
				                                                                                                    
				if ((start_idx = src.IndexOf(from)) != -1) {
					char[] src_chars = src.ToCharArray();
					System.Text.StringBuilder dest = new System.Text.StringBuilder(src_chars.Length);
                    int start = 0;
                    
					do {
						dest.Append(src_chars, start, start_idx-start);
						dest.Append(to);
						
						// Each single char becomes the whole to string: "a-b" with '-' replaced by
						// "--" gives "a--b".
						start = start_idx + 1;
						start_idx = src.IndexOf(from, start);
					} while (start_idx != -1);

					dest.Append(src_chars, start, (src_chars.Length-start));
                    
					return dest.ToString();
				}
			}
			return src;
		}
		public StrUtil() {
		}
	}
}
