/*
 * Sets up a book record screen on a shared master-form base. The constructor names the main table
 * and the id, number and description columns, then relabels the base code and description
 * captions. AddFields fills the five lookup lists first and then binds every control to its
 * column. The save handler adds a default copy count after the base save runs.
 */
using System;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// The book master (accession register): each book with its accession number, title, author,
    /// publisher, category, subject, language, edition, price, copies and whether it is issued.
    /// </summary>
    public partial class BookMaster : MasterForm, EventMng_Save
    {
        public BookMaster()
        {
            InitializeComponent();
            mvarMainTable = "libBookMaster";
            IdColumn = "BookId";
            NoColumn = "bookCode";
            CodeColumn = "";
            DescColumn = "BookName";
            OrderColumn = "";
            UniqueDesc = false;
            CodeNoLabel.Text = "Accession No :";
            DescLabel.Text = "Book Name :";
        }

        protected override void AddFields()
        {
            // Each row pairs a lookup table with the Name of the combo it fills, so renaming a
            // designer combo breaks the lookup by name below.
            string[,] Lists = { { "mstBookAuthor", "AuthorComboBox" }, { "mstBookPublisher", "PublisherComboBox" }, { "mstBookCategory", "CategoryComboBox" }, { "mstBookSubject", "SubjectComboBox" }, { "mstBookLanguage", "BookLanguageComboBox" } };
            // The combo is found by Name in MainPanel.Controls, where the designer adds it. Only
            // entries of the cached LngId are loaded.
            for (int i = 0; i < Lists.GetLength(0); i++)
                DbConnectObj.LoadDropDownListValuesWithQuery((ComboBox)MainPanel.Controls[Lists[i, 1]], "Select Id, cDesc From " + Lists[i, 0] + " Where LngId = " + AppGlobel.Cache["LngId"].ToString() + " Order By cDesc", "Id", "cDesc", "", 0, "", true);
            AddField(AuthorComboBox, AuthorLabel, "AuthorId");
            AddField(PublisherComboBox, PublisherLabel, "PublisherId");
            AddField(CategoryComboBox, CategoryLabel, "BookCategoryId");
            AddField(SubjectComboBox, SubjectLabel, "BookSubjectId");
            AddField(BookLanguageComboBox, BookLanguageLabel, "BookLngId");
            AddField(EditionTextBox, EditionLabel, "edition");
            AddField(PriceTextBox, PriceLabel, "price");
            AddField(QtyTextBox, QtyLabel, "qty");
            AddField(IssuableCheckBox, null, "issuable");
            AddField(CancelCheckBox, null, "bookCancel");
            AddField(RemarkTextBox, RemarkLabel, "REMARK");
        }

        /// <summary>
        /// Because the class lists EventMng_Save again, calls through that interface reach this
        /// method, not the hidden base one.
        /// </summary>
        public new void EventMng_Save()
        {
            base.EventMng_Save();
            // An empty Copies box becomes "1" only after base.EventMng_Save() has returned.
            if (String.IsNullOrEmpty(QtyTextBox.Text)) { QtyTextBox.Text = "1"; }
        }
    }
}
