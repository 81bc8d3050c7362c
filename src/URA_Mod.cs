namespace URA_232_Programmer
{
    class URA_Mod
    {
        private string[] TagArray = new string[] { " Serial - ", " Delay - " };

        /// <summary>
        /// Returns the text of one entry: everything up to the next " Serial - " or " Delay - "
        /// tag, or all of it where no tag follows.
        /// </summary>
        public string GetStringContent(string Input)
        {
            int SepPosition = Input.Length;

            foreach (string Tag in TagArray)
            {
                int TagPosition = Input.IndexOf(Tag);

                if (TagPosition >= 0 && TagPosition < SepPosition)
                    SepPosition = TagPosition;
            }

            return Input.Substring(0, SepPosition);
        }
    }
}
