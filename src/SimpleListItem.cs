/*
 * Pairs a data value with display text for list controls, which show the text through ToString.
 * The checked variant also keeps a check state and reports every change of it to a callback given
 * at construction.
 */
namespace TaggerLibCSharp
{
    using System;

    public class SimpleListItem<T>
    {
        public T Data { get; set; }
        public string Text { get; set; }
        public SimpleListItem(T aData, string aText)
        {
            Data = aData;
            Text = aText;
        }
        public override string ToString() => Text;
    }

    public class CheckedListItem<T>
    {
        public T Data { get; set; }
        public string Text { get; set; }
        private bool mIsChecked = false;
        private Action<T, bool> mOnCheckChanged;
        public CheckedListItem(T aData, string aText, Action<T, bool> onCheckChanged)
        {
            Data = aData;
            Text = aText;
            mOnCheckChanged = onCheckChanged;
        }
        public override string ToString() => Text;
        public bool IsChecked
        {
            get { return mIsChecked; }
            set
            {
                mIsChecked = value;
                // The callback runs on every set, even when the value is unchanged; a null
                // callback passed to the constructor makes this line throw NullReferenceException.
                mOnCheckChanged(Data, value);
            }
        }
    }


}
