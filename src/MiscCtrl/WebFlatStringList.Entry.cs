using System.Drawing;

namespace MiscCtrl
{
    public sealed partial class WebFlatStringList
    {
        public sealed partial class EntryGroup
        {
            public sealed partial class EntryList
            {
                /// <summary>
                /// Adds a new entry at the end of the collection
                /// </summary>
                public void AddEntry(int id, int number, string text, string comment, Bitmap image)
                {
                    this.Add(new Entry(id, number, text, comment, image));
                }
            }

            public sealed partial class Entry
            {
                public int GetID()
                {
                    return _ID;
                }
                public void SetID(int value)
                {
                    _ID = value;
                }

                public int GetNumber()
                {
                    return _Number;
                }
                public void SetNumber(int value)
                {
                    _Number = value;
                }

                public string GetText()
                {
                    return _Text;
                }
                public void SetText(string value)
                {
                    _Text = value;
                }

                public string GetComment()
                {
                    return _Comment;
                }
                public void SetComment(string value)
                {
                    _Comment = value;
                }

                public Bitmap GetImage()
                {
                    return _Image;
                }
                public void SetImage(Bitmap value)
                {
                    _Image = value;
                }
            }
        }
    }
}
