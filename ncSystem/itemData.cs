namespace ncSystem
{
    // A list or combo item: the text it shows and the values it carries.
    public class itemData
    {
        public string _item;
        public int _itemData;
        public string _itemString;
        public string _itemString2;
        public int _itemData2;
        public string _itemString3;

        public itemData(string item, int data, string s1 = "", string s2 = "", int data2 = 0, string s3 = "")
        {
            _item = item;
            _itemData = data;
            _itemString = s1 ?? "";
            _itemString2 = s2 ?? "";
            _itemData2 = data2;
            _itemString3 = s3 ?? "";
        }

        public override string ToString()
        {
            return _item;
        }
    }
}
