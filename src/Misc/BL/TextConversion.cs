namespace Catering.Misc.BL
{
    public static class TextConversion
    {
        /// <summary>
        /// The alternate text that TextConversions holds for s when catering.useConvertedText is
        /// set; otherwise, or when it holds none, s itself.
        /// </summary>
        public static string Convert(this string s)
        {
            if (!catering.useConvertedText || s == null)
                return s;
            foreach (CateringDataSet.TextConversionsRow row in catering.textConversions.Rows)
                if (row.OriginalText == s)
                    return row.ConvertedText;
            return s;
        }
    }
}
