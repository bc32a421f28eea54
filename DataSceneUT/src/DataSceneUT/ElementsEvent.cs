/*
 * Event argument classes for removing elements, changing the selected element and changing a
 * title; each constructor stores its arguments in public fields as given, for handlers to read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DataSceneUT
{
    public class RemoveElementEventArgs : EventArgs {
        public List<DSElement> ElementList;
        /// <summary>
        /// Holds the collection object the caller passed, not a snapshot taken here.
        /// </summary>
        public ListBox.SelectedObjectCollection SelectedItems; 

        public RemoveElementEventArgs(List<DSElement> list, ListBox.SelectedObjectCollection items) {
            this.ElementList = list;
            this.SelectedItems = items;
        }

    }

    public class ElementChangedEventArgs : EventArgs {
        /// <summary>
        /// Typed as object, so handlers must cast it themselves.
        /// </summary>
        public object Selected;

        public ElementChangedEventArgs(Object obj) {
            this.Selected = obj;
        }
    }

    public class TitleChangeArgs : EventArgs
    {
        public string newTitle;

        public TitleChangeArgs(string title)
        {
            this.newTitle = title;
        }
    }
}
