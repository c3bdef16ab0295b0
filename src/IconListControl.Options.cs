public sealed partial class IconListControl
{
    public sealed partial class ItemModel
    {
        public sealed partial class ItemOptions
        {
            public void SetFirstFlag(bool value)
            {
                showFirst = value;
            }

            public void SetCaption(string value)
            {
                caption = value;
            }

            public void SetSecondFlag(bool value)
            {
                showSecond = value;
            }

            public void SetThirdFlag(bool value)
            {
                showThird = value;
            }

            public void SetFourthFlag(bool value)
            {
                showFourth = value;
            }

            public string GetCaption()
            {
                return caption;
            }

            public bool GetFirstFlag()
            {
                return showFirst;
            }

            public bool GetSecondFlag()
            {
                return showSecond;
            }

            public bool GetThirdFlag()
            {
                return showThird;
            }

            public bool GetFourthFlag()
            {
                return showFourth;
            }
        }
    }
}
