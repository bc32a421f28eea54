using System;
using System.Text;
using DataSceneUT.Encoders.AVI;
using DataSceneUT.Encoders.GIF;

namespace DataSceneUT.Encoders {
    public class AnimationEncoderInfo {
        public enum EncoderType {
            AnimatedGIF=0,
            AVI=1
        }; // encoder types supported
        /// <summary>
        /// Holds an AnimatedGifEncoder for AnimatedGIF or an AviManager for AVI, otherwise null, so
        /// callers must check Type before casting.
        /// </summary>
        public object Encoder;                                           // encoder object
        public AnimationEncoderInfo.EncoderType Type;   // type of the encoder
        public int FrameWidth, FrameHeight;                                      // dimensions of the encoder frame
        public string FileName;                                        // encoded file name (for AVI this isn't used)

        /// <summary>
        /// Constructor - creates the encoder info of the given type
        /// </summary>
        /// <param name="aType">Encoder type</param>
        /// <param name="aWidth">Frame width</param>
        /// <param name="aHeight">Frame height</param>
        /// <param name="aName">File to save to</param>
        public AnimationEncoderInfo(AnimationEncoderInfo.EncoderType aType, int aWidth, int aHeight, string aName) {
            Type = aType;
            FrameWidth = aWidth;
            FrameHeight = aHeight;
            FileName = aName;
            // An existing file at FileName is deleted before either encoder is created, so a
            // leftover file from an earlier export is gone first.
            if(System.IO.File.Exists(FileName)) System.IO.File.Delete(FileName);
            if(Type == AnimationEncoderInfo.EncoderType.AnimatedGIF) {
                // create the GIF encoder object
                Encoder = new AnimatedGifEncoder();
            } else if(Type == AnimationEncoderInfo.EncoderType.AVI) {
                // create the AVI encoder object
                Encoder = new AviManager(FileName, false);
            } else Encoder = null;
        }
    }
}
