/*
 * Pairs a name with any object, and carries a list of such pairs as event data. Two elements are
 * equal when their Name strings match and their Element fields refer to the same object.
 */
using System;
using System.Collections.Generic;

namespace DataSceneUT
{
    public class DSElement : IEquatable<DSElement>
    {
        public string Name;
        public Object Element;
        public DSElement()
        {
            Name = null;
            Element = null;
        }

        public DSElement(string name, Object element)
        {
            Name = name;
            Element = element;
        }

        /// <summary>
        /// This is an explicit interface implementation, so it is only reached through
        /// IEquatable&lt;DSElement&gt;, for example by List&lt;DSElement&gt;.Contains. A plain
        /// a.Equals(b) call binds to object.Equals and compares references instead.
        /// </summary>
        bool IEquatable<DSElement>.Equals(DSElement obj)
        {
            if (obj != null && obj.Name == Name && obj.Element == Element)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }

    public class AddElementEventArgs : EventArgs
    {
        public List<DSElement> ElementList;

        public AddElementEventArgs(List<DSElement> list)
        {
            ElementList = list;
        }

    }
}
