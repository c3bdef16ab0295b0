public sealed partial class IconListControl
{
    public sealed partial class ItemModel
    {
        public sealed partial class ItemOptions
        {
            // The obfuscated names the constructor and OnPaint use: bxr..bxu set the four flags
            // (bxr also the caption, by its string overload), onn/bxs/bxt/bxu read the flags and
            // ono the caption.
            public void bxr(bool value)
            {
                showFirst = value;
            }

            public void bxr(string value)
            {
                caption = value;
            }

            public void bxs(bool value)
            {
                showSecond = value;
            }

            public void bxt(bool value)
            {
                showThird = value;
            }

            public void bxu(bool value)
            {
                showFourth = value;
            }

            public string ono()
            {
                return caption;
            }

            public bool onn()
            {
                return showFirst;
            }

            public bool bxs()
            {
                return showSecond;
            }

            public bool bxt()
            {
                return showThird;
            }

            public bool bxu()
            {
                return showFourth;
            }
        }
    }
}
