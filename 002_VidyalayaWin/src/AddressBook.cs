namespace VidyalayaWin
{
    /// <summary>
    /// The address book: the school's contacts with address, city, mobile, e-mail and birth date
    /// (the SMS screen sends to their mobiles; the label report prints their addresses).
    /// </summary>
    public partial class AddressBook : MasterForm
    {
        public AddressBook()
        {
            InitializeComponent();
            mvarMainTable = "AddressBook";
            IdColumn = "AddressBookId";
            NoColumn = "";
            CodeColumn = "";
            DescColumn = "Name";
            OrderColumn = "";
            DescLabel.Text = "Name :";
        }

        protected override void AddFields()
        {
            AddField(AddressTextBox, AddressLabel, "Address");
            AddField(CityTextBox, CityLabel, "City");
            AddField(MobileNoTextBox, MobileNoLabel, "MobileNo");
            AddField(EmailTextBox, EmailLabel, "Email");
            AddField(BirthDateTextBox, BirthDateLabel, "iBirthdate");
        }
    }
}
