/*
 * Takes the student detail picked in CmbField and finds the database column that stores it
 * (sField) and the heading shown above it (sCaption). Then it has the editing grid laid out and
 * filled again. The mapping is a single switch. Its case labels are the exact list texts in
 * English and in Gujarati. ArrangeDetailGrid and FillGrid get no arguments; they run after this
 * click has set sField and sCaption. Any exception in the handler is logged and not thrown
 * further, and the wait cursor is reset on both paths.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using Sapphire.Ohu.BaseFramework;
using Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE;
namespace VidyalayaWin
{
    public partial class UpdateStudentData : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterSave, EventAddNew
    {
        #region GUI Menthods
        /// <summary>
        /// Handles the search button. It maps the detail picked in CmbField to a database column
        /// (sField) and a grid caption (sCaption) in the user's language, then rebuilds and refills
        /// the editing grid.
        /// </summary>
        private void BtnSearch_Click(object sender, System.EventArgs e)
        {
            // The empty-text check also runs inside the try, so any exception raised during the
            // click ends in the error log.
            try
            {
                // Stops here with a message if nothing is picked, so the grid is never laid out
                // for an empty selection.
                if (CmbField.Text == "")
                {
                    // Only blank text stops the method here. Text that is not blank but matches no
                    // case still goes on to rebuild the grid with an empty sField.
                    MessageBox.Show("Please Select Field TO Update !!! ", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                // A wait cursor is shown while the grid is rebuilt. It is reset on both the normal
                // path and the exception path, so a failure does not leave it stuck.
                Cursor.Current = Cursors.WaitCursor;
                // Both values are reset on every click so nothing carries over from the previous
                // pick. If the text matches no case below, sField stays empty and sCaption keeps
                // this default.
                sField = "";
                // This default does not depend on LngId, unlike the captions set in the cases
                // below.
                sCaption = "ÎälÅ ÌâÑ";
                // Matching is an exact, case-sensitive comparison against the combo text. Each
                // column has one case for its English list label and one for its Gujarati list
                // label, so the list can be in either language. Any change to a list item's text
                // must be copied here character for character, including spaces and punctuation.
                switch (CmbField.Text)
                {
                    // Matching is exact, so "Mother" and "Mother Name" never match each other's
                    // case. They map to two separate columns, Mother and MotherName. The same
                    // holds for Father and Father Name.
                    case "Mother":
                    case "ÑâÈâ":
                        sField = "Mother";
                        // The caption follows the LngId setting, not the language of the picked
                        // label. "2" gives the Gujarati caption and any other value gives the
                        // English one. If LngId is missing from the cache, ToString throws and the
                        // catch block below handles it.
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÑâÈâ"; break; }
                        else { sCaption = "Mother"; break; }

                    // The English caption does not have to equal the list label. Here "Contact
                    // Address1" is shown as "Contact Address 1". Only the case labels must match
                    // the list.
                    case "Contact Address1":
                    // C# does not allow the same constant in two case labels of one switch. A
                    // copied block that keeps an old label will not compile until the label is
                    // changed.
                    case "ÖïÍ»ô ÖÓÌâÑç 1":
                        sField = "address1";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÖïÍ»ô ÖÓÌâÑç 1"; break; }
                        else { sCaption = "Contact Address 1"; break; }

                    // The list label has no space before the digit and the caption has one. The
                    // space matters only in the caption; the label must match the list text
                    // exactly.
                    case "Contact Address2":
                    case "ÖïÍ»ô ÖÓÌâÑç 2":
                        sField = "address2";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÖïÍ»ô ÖÓÌâÑç 2"; break; }
                        else { sCaption = "Contact Address 2"; break; }

                    // The Contact details (area, city, pincode, Dist, phone) map to short columns
                    // with no prefix. The Permanent details further down map to office-prefixed
                    // ones.
                    case "Contact Area":
                    case "ÖïÍ»ô áëÓäÒâ":
                        sField = "area";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÖïÍ»ô áëÓäÒâ"; break; }
                        else { sCaption = "Contact Area"; break; }

                    // Contact City maps to city. The Permanent City case maps to OfficeCity
                    // instead.
                    case "Contact City":
                    case "ÖïÍ»ô ×ÚëÓ":
                        sField = "city";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÖïÍ»ô ×ÚëÓ"; break; }
                        else { sCaption = "Contact City"; break; }

                    // Contact Pincode maps to pincode. The Permanent Pincode case maps to
                    // OfficePincode.
                    case "Contact Pincode":
                    case "ÖïÍ»ô ÍäÌ»íÅ":
                        sField = "pincode";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÖïÍ»ô ÍäÌ»íÅ"; break; }
                        else { sCaption = "Contact Pincode"; break; }

                    case "Contact District":
                    case "ÖïÍ»ô ‘lÔí":
                        // Column names are used as written and do not always follow the label's
                        // wording or casing, as with "Dist" here. Keep them exactly as the
                        // database expects.
                        sField = "Dist";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÖïÍ»ô ‘lÔí"; break; }
                        else { sCaption = "Contact District"; break; }

                    // The label is written "Contact PhoneNo", and the English caption splits it
                    // into "Contact Phone No".
                    case "Contact PhoneNo":
                    case "ÖïÍ»ô ÎíÌ ÌïÏÓ":
                        sField = "phone";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÖïÍ»ô ÎíÌ ÌïÏÓ"; break; }
                        else { sCaption = "Contact Phone No"; break; }

                    // The birth details map to birthPlace, birthtaluka, birthDist, birthdate and
                    // birthDateWord. Each one has its own case.
                    case "Birthplace":
                    case "ÁnÑsÉÛ":
                        sField = "birthPlace";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÁnÑsÉÛ"; break; }
                        else { sCaption = "Birthplace"; break; }

                    case "Birthtaluka":
                    case "ÁnÑÈâÔç»í":
                        sField = "birthtaluka";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÁnÑÈâÔç»í"; break; }
                        else { sCaption = "Birthtaluka"; break; }

                    // The English label "BirthDistrict" has no space, while the English caption
                    // "Birth District" has one.
                    case "BirthDistrict":
                    case "ÁnÑ‘lÔí":
                        sField = "birthDist";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÁnÑ‘lÔí"; break; }
                        else { sCaption = "Birth District"; break; }

                    case "Birthdate":
                    case "ÁnÑÈâÓä¼":
                        sField = "birthdate";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÁnÑÈâÓä¼"; break; }
                        else { sCaption = "Birthdate"; break; }

                    // This detail is stored in birthDateWord, a separate column from birthdate.
                    // The two labels differ only in the added words, and exact matching keeps them
                    // apart.
                    case "Birthdate In Word":
                    case "ÁnÑÈâÓä¼ ×bÊíÑâï":
                        sField = "birthDateWord";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÁnÑÈâÓä¼ ×bÊíÑâï"; break; }
                        else { sCaption = "Birthdate In Word"; break; }

                    case "Religion":
                    case "ËÑô":
                        // Several details, such as religion, category, sex and occupation, map to
                        // columns ending in "Id". Those columns hold identifiers rather than
                        // display text.
                        sField = "religionId";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ËÑô"; break; }
                        else { sCaption = "Religion"; break; }

                    // The column is spelled catagoryId, as here. Scholarship Category uses the
                    // same spelling, while Fee Category further down maps to feeCategoryId.
                    case "Category":
                    case "»ëÃë½Óä":
                        sField = "catagoryId";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "»ëÃë½Óä"; break; }
                        else { sCaption = "Category"; break; }

                    case "Scholarship Category":
                    case "s»íÔÓ×äÍ »ëÃë½Óä":
                        sField = "scholarshipCatagoryId";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "s»íÔÓ×äÍ »ëÃë½Óä"; break; }
                        else { sCaption = "Scholarship Category"; break; }

                    // The English caption for this case is written in capitals, "SEX".
                    case "Sex":
                    case "ÁâÈ":
                        sField = "sexId";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÁâÈ"; break; }
                        else { sCaption = "SEX"; break; }

                    // The column ResanCardHolderId is a different column from RationCardNo, which
                    // is set by the RationCardNo case further down.
                    case "Reshan Card Holder":
                    case "Óë×Ì»âÅô ËâÓ»":
                        sField = "ResanCardHolderId";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "Óë×Ì»âÅô ËâÓ»"; break; }
                        else { sCaption = "Reshan Card Holder"; break; }

                    // The English label and the English caption are spelled differently here. The
                    // list must carry the label's exact spelling for this case to match.
                    case "Original Organizaiton":
                    case "ïÑçKÒ ÖïsÉâ":
                        sField = "OriginalOrgId";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ïÑçKÒ ÖïsÉâ"; break; }
                        else { sCaption = "Original Organization"; break; }

                    // Previous School Type maps to previousschoolTypeId. Previous School has its
                    // own case and maps to previousSchool.
                    case "Previous School Type":
                    case "áâ½ÛÌä ×âÛâ Íý»âÓ":
                        sField = "previousschoolTypeId";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "áâ½ÛÌä ×âÛâ Íý»âÓ"; break; }
                        else { sCaption = "Previous School Type"; break; }

                    // Only the English label matches this case.
                    case "Blood Group":
                        sField = "bloodgroupId";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "bÔÅ½ýçÍ"; break; }
                        else { sCaption = "BloodGroup"; break; }

                    // Caste and Sub Caste map to the columns Caste and SubCaste.
                    case "Caste":
                    case "ÞâÈä":
                        sField = "Caste";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÞâÈä"; break; }
                        else { sCaption = "Caste"; break; }

                    case "Sub Caste":
                    case "ÍëÃâ ÞâÈä":
                        sField = "SubCaste";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÍëÃâ ÞâÈä"; break; }
                        else { sCaption = "Sub Caste"; break; }

                    case "Previous School":
                    case "áâ½ÛÌä ×âÛâ":
                        sField = "previousSchool";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "áâ½ÛÌä ×âÛâ"; break; }
                        else { sCaption = "Previous School"; break; }

                    // The current year and admission details each have their own column:
                    // CurrentYear, currentStandardAdmissionDate, AdmissionDate, AdmissionYear and
                    // AdmissionStandard.
                    case "Current Year":
                    case "¿âÔç ÕØô":
                        sField = "CurrentYear";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "¿âÔç ÕØô"; break; }
                        else { sCaption = "Current Year"; break; }

                    // Admission Date is a separate case, so shortening this longer label would
                    // switch the grid to a different column.
                    case "Current Standard Admission Date":
                    case "¿âÔç ËíÓÇ áëÅÑä×Ì ÈâÓä¼":
                        sField = "currentStandardAdmissionDate";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "¿âÔç ËíÓÇ áëÅÑä×Ì ÈâÓä¼"; break; }
                        else { sCaption = "Current Standard Admission Date"; break; }

                    case "Admission Date":
                    case "áëÅÑä×Ì ÈâÓä¼":
                        sField = "AdmissionDate";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "áëÅÑä×Ì ÈâÓä¼"; break; }
                        else { sCaption = "Admission Date"; break; }

                    case "Admission Year":
                    case "áëÅÑä×Ì ÕØô":
                        sField = "AdmissionYear";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "áëÅÑä×Ì ÕØô"; break; }
                        else { sCaption = "Admission Year"; break; }

                    case "Admission Standard":
                    case "áëÅÑä×Ì ËíÓÇ":
                        sField = "AdmissionStandard";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "áëÅÑä×Ì ËíÓÇ"; break; }
                        else { sCaption = "Admission Standard"; break; }

                    // The leaving details map to leftStandard, LeftYear and dateofleaving. The
                    // Left case further down uses a separate column, bLeft.
                    case "Left Standard":
                    case "ÀíÅëÔ ËíÓÇ":
                        sField = "leftStandard";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÀíÅëÔ ËíÓÇ"; break; }
                        else { sCaption = "Left Standard"; break; }

                    case "Left Year":
                    case "ÀíÅÒâ ÕØô":
                        sField = "LeftYear";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÀíÅÒâ ÕØô"; break; }
                        else { sCaption = "Left Year"; break; }

                    case "Date Of Leaving":
                    case "×âÛâ ÀíÅÒâ ÈâÓä¼":
                        sField = "dateofleaving";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "×âÛâ ÀíÅÒâ ÈâÓä¼"; break; }
                        else { sCaption = "Date Of Leaving"; break; }
                    // Lc No and Lc Date map to LcNo and LcDate. The Old Lc cases further down map
                    // to their own old-prefixed columns.
                    case "Lc No":
                    case "áëÔ.Öä.ÌïÏÓ":
                        sField = "LcNo";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "áëÔ.Öä.ÌïÏÓ"; break; }
                        else { sCaption = "Lc No"; break; }

                    case "Lc Date":
                    case "áëÔ.Öä.ÈâÓä¼":
                        sField = "LcDate";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "áëÔ.Öä.ÈâÓä¼"; break; }
                        else { sCaption = "Lc Date"; break; }

                    // The label is spelled "Attadance" and the column "attandance". This Gujarati
                    // label is the same string the Presence case uses as its Gujarati caption, so
                    // that text in the list reaches this case and not Presence.
                    case "Attadance":
                    case "ÚâÁÓä":
                        sField = "attandance";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÚâÁÓä"; break; }
                        else { sCaption = "Attadance"; break; }

                    // Attadance Out Of is stored in attandanceOutOf, next to attandance.
                    case "Attadance Out Of":
                    case "ÚâÁÓäÑâïÉä":
                        sField = "attandanceOutOf";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÚâÁÓäÑâïÉä"; break; }
                        else { sCaption = "Attadance Out Of"; break; }

                    // Progress and Conduct map to columns of the same names.
                    case "Progress":
                    case "áBÒâÖ":
                        sField = "Progress";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "áBÒâÖ"; break; }
                        else { sCaption = "Progress"; break; }

                    case "Conduct":
                    case "ÕÈôÇç»":
                        sField = "Conduct";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÕÈôÇç»"; break; }
                        else { sCaption = "Conduct"; break; }

                    // The label says "Reason Of Leave" and the English caption says "Reason Of
                    // Leaving". Only the label is compared with the list.
                    case "Reason Of Leave":
                    case "×âÛâ ÀíÅÒâ »âÓÇ":
                        sField = "ReasonOfLeave";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "×âÛâ ÀíÅÒâ »âÓÇ"; break; }
                        else { sCaption = "Reason Of Leaving"; break; }

                    // The English caption for this case is "LC Remark".
                    case "Lc Remark":
                    case "áëÔ.Öä.ÓäÑâ»ô":
                        sField = "lcRemark";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "áëÔ.Öä.ÓäÑâ»ô"; break; }
                        else { sCaption = "LC Remark"; break; }

                    // The column name is written in capitals, INACTIVEREASON. The InActive Date
                    // case maps to inActiveDate.
                    case "Inactive Reason":
                    case "»Ñä »Òâô »âÓÇ":
                        sField = "INACTIVEREASON";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "»Ñä »Òâô »âÓÇ"; break; }
                        else { sCaption = "In Active Reason"; break; }

                    // Height and Weight carry no term number. The Term2 and Term3 values go to
                    // their own columns in the cases below.
                    case "Height":
                    case "êï¿âå":
                        sField = "height";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "êï¿âå"; break; }
                        else { sCaption = "Height"; break; }

                    case "Weight":
                    case "ÕÁÌ":
                        sField = "Weight";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÕÁÌ"; break; }
                        else { sCaption = "Weight"; break; }

                    // Term2Height, Term2Weight, Term3Height and Term3Weight each use the label
                    // text as the column name.
                    case "Term2Height":
                    case "ÖÝ2 êï¿âå":
                        sField = "Term2Height";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÖÝ2 êï¿âå"; break; }
                        else { sCaption = "Term2Height"; break; }

                    case "Term2Weight":
                    case "ÖÝ2 ÕÁÌ":
                        sField = "Term2Weight";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÖÝ2 ÕÁÌ"; break; }
                        else { sCaption = "Term2Weight"; break; }

                    case "Term3Height":
                    case "ÖÝ3 êï¿âå":
                        sField = "Term3Height";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÖÝ3 êï¿âå"; break; }
                        else { sCaption = "Term3Height"; break; }

                    case "Term3Weight":
                    case "ÖÝ3 ÕÁÌ":
                        sField = "Term3Weight";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÖÝ3 ÕÁÌ"; break; }
                        else { sCaption = "Term3Weight"; break; }

                    // Left maps to bLeft. Left Standard, Left Year and Date Of Leaving map to
                    // separate columns.
                    case "Left":
                    case "×âÛâ ÀíÅëÔ":
                        sField = "bLeft";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "×âÛâ ÀíÅëÔ"; break; }
                        else { sCaption = "Left"; break; }

                    // Active maps to the column active.
                    case "Active":
                    case "Ö»ýäÒ":
                        sField = "active";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "Ö»ýäÒ"; break; }
                        else { sCaption = "Active"; break; }

                    // The label, column name and English caption are the same string here.
                    case "IsScholarshipEligible":
                    case "s»íÔÓ×äÍÔâÒ»":
                        sField = "IsScholarshipEligible";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "s»íÔÓ×äÍÔâÒ»"; break; }
                        else { sCaption = "IsScholarshipEligible"; break; }

                    // Each defect has its own column: earDefect, ThroatDefect, eyeDefect,
                    // handicaptDefect, overseaseDefect and otherDefect. A shared defectRemark
                    // column follows.
                    case "Ear Defect":
                    case "»âÌÌä ¼âÑä":
                        sField = "earDefect";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "»âÌÌä ¼âÑä"; break; }
                        else { sCaption = "Ear Defect"; break; }

                    case "Throat Defect":
                    case "½ÛâÌä ¼âÑä":
                        sField = "ThroatDefect";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "½ÛâÌä ¼âÑä"; break; }
                        else { sCaption = "Throat Defect"; break; }

                    case "Eye Defect":
                    case "áâï¼Ìä ¼âÑä":
                        sField = "eyeDefect";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "áâï¼Ìä ¼âÑä"; break; }
                        else { sCaption = "Eye Defect"; break; }

                    case "Handicapt Defect":
                    case "×âÓäãÓ» áÍï½":
                        sField = "handicaptDefect";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "×âÓäãÓ» áÍï½"; break; }
                        else { sCaption = "Handicapt Defect"; break; }

                    case "Oversease Defect":
                    case "ÊãÓÒâÍâÓÌä ¼âÑä":
                        sField = "overseaseDefect";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÊãÓÒâÍâÓÌä ¼âÑä"; break; }
                        else { sCaption = "Oversease Defect"; break; }

                    case "Other Defect":
                    case "ánÒ ¼âÑä":
                        sField = "otherDefect";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ánÒ ¼âÑä"; break; }
                        else { sCaption = "Other Defect"; break; }

                    // Defect Remark maps to defectRemark.
                    case "Defect Remark":
                    case "¼âÑä ÌíïË":
                        sField = "defectRemark";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "¼âÑä ÌíïË"; break; }
                        else { sCaption = "Defect Remark"; break; }

                    // The hobbies are stored in Id columns, hobbyId1 and hobbyId2. The English
                    // caption adds a space before the digit.
                    case "Hobby1":
                    case "ÚíÏä 1":
                        sField = "hobbyId1";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÚíÏä 1"; break; }
                        else { sCaption = "Hobby 1"; break; }

                    case "Hobby2":
                    case "ÚíÏä 2":
                        sField = "hobbyId2";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÚíÏä 2"; break; }
                        else { sCaption = "Hobby 2"; break; }

                    // Income maps to the column Income.
                    case "Income":
                    case "ÕâãØô» áâÕ»":
                        sField = "Income";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÕâãØô» áâÕ»"; break; }
                        else { sCaption = "Income"; break; }

                    // Each parent detail has its own column. This case maps to fatherName. The
                    // Father case further down maps to Father.
                    case "Father Name":
                    case "ãÍÈâÌç ÌâÑ":
                        sField = "fatherName";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ãÍÈâÌç ÌâÑ"; break; }
                        else { sCaption = "Father Name"; break; }

                    // fatherAge is stored next to fatherName.
                    case "Father Age":
                    case "ãÍÈâÌä éïÑÓ":
                        sField = "fatherAge";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ãÍÈâÌä éïÑÓ"; break; }
                        else { sCaption = "Father Age"; break; }

                    // Occupation is stored in an Id column, fatherOccupationId, as it is for
                    // mother, relation and current occupation.
                    case "Father Occupation":
                    case "vÒÕÖâÒ":
                        sField = "fatherOccupationId";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "vÒÕÖâÒ"; break; }
                        else { sCaption = "Father Occupation"; break; }

                    // The Id suffix is written in different cases: fatherQualificationId here, and
                    // MotherQualificationID and RelationQualificationID below.
                    case "Father Qualification":
                    case "ãÍÈâÌä ×ìÜÇä» ÔâÒ»âÈ":
                        sField = "fatherQualificationId";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ãÍÈâÌä ×ìÜÇä» ÔâÒ»âÈ"; break; }
                        else { sCaption = "Father Qulification"; break; }

                    // The mother's details go to MotherName, MotherAge, MotherOccupationId and
                    // MotherQualificationID.
                    case "Mother Name":
                    case "ÑâÈâÌç ÌâÑ":
                        sField = "MotherName";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÑâÈâÌç ÌâÑ"; break; }
                        else { sCaption = "Mother Name"; break; }

                    case "Mother Age":
                    case "ÑâÈâÌä éïÑÓ":
                        sField = "MotherAge";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÑâÈâÌä éïÑÓ"; break; }
                        else { sCaption = "Mother Age"; break; }

                    case "Mother Occupation":
                    case "ÑâÈâÌí vÒÕÖâÒ":
                        sField = "MotherOccupationId";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÑâÈâÌí vÒÕÖâÒ"; break; }
                        else { sCaption = "Mother Occupation"; break; }

                    case "Mother Qualification":
                    case "ÑâÈâÌä ×ìÜÇä» ÔâÒ»âÈ":
                        sField = "MotherQualificationID";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÑâÈâÌä ×ìÜÇä» ÔâÒ»âÈ"; break; }
                        else { sCaption = "Mother Qulification"; break; }

                    // The relation details follow the same four-column pattern as father and
                    // mother: name, age, occupation Id and qualification Id.
                    case "Relation Name":
                    case "ÖïÏïËäÌç ÌâÑ":
                        sField = "relationName";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÖïÏïËäÌç ÌâÑ"; break; }
                        else { sCaption = "Relation Name"; break; }

                    case "Relation Age":
                    case "ÖïÏïËäÌä éïÑÓ":
                        sField = "RelationAge";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÖïÏïËäÌä éïÑÓ"; break; }
                        else { sCaption = "Relation Age"; break; }

                    case "Relation Occupation":
                    case "ÖïÏïËäÌí vÒÕÖâÒ":
                        sField = "RelationOccupationId";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÖïÏïËäÌí vÒÕÖâÒ"; break; }
                        else { sCaption = "Relation Occupation"; break; }

                    case "Relation Qualification":
                    case "ÖïÏïËäÌä ×ìÜÇä» ÔâÒ»âÈ":
                        sField = "RelationQualificationID";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÖïÏïËäÌä ×ìÜÇä» ÔâÒ»âÈ"; break; }
                        else { sCaption = "Relation Qulification"; break; }

                    // The Permanent address details are stored in the office-prefixed columns.
                    case "Permanent Address1":
                    case "»âÒÑä ÖÓÌâÑç 1":
                        sField = "officeAddress1";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "»âÒÑä ÖÓÌâÑç 1"; break; }
                        else { sCaption = "Permanent Address 1"; break; }

                    // Permanent Address2 is stored in officeAddress2, alongside officeAddress1.
                    case "Permanent Address2":
                    case "»âÒÑä ÖÓÌâÑç 2":
                        sField = "officeAddress2";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "»âÒÑä ÖÓÌâÑç 2"; break; }
                        else { sCaption = "Permanent Address 2"; break; }

                    // The rest of the Permanent details use the Office prefix: OfficeArea,
                    // OfficeCity, OfficePincode, OfficeDist and officePhone.
                    case "Permanent Area":
                    case "»âÒÑä áëÓäÒâ":
                        sField = "OfficeArea";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "»âÒÑä áëÓäÒâ"; break; }
                        else { sCaption = "Permanent Area"; break; }

                    case "Permanent City":
                    case "»âÒÑä ×ÚëÓ":
                        sField = "OfficeCity";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "»âÒÑä ×ÚëÓ"; break; }
                        else { sCaption = "Permanent City"; break; }

                    case "Permanent Pincode":
                    case "»âÒÑä ÍäÌ»íÅ":
                        sField = "OfficePincode";
                        // This Gujarati caption begins with a space, while its case label does
                        // not.
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = " »âÒÑä ÍäÌ»íÅ"; break; }
                        else { sCaption = "Permanent Pincode"; break; }

                    // The label says "Dist" and the English caption says "District".
                    case "Permanent Dist":
                    case "»âÒÑä ‘lÔí":
                        sField = "OfficeDist";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "»âÒÑä ‘lÔí"; break; }
                        else { sCaption = "Permanent District"; break; }

                    // The label ends in "Phoneno", and the column is officePhone.
                    case "Permanent Phoneno":
                    case "»âÒÑä ÎíÌ":
                        sField = "officePhone";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "»âÒÑä ÎíÌ"; break; }
                        else { sCaption = "Permanent Phone"; break; }

                    // The hostel details map to hostel, hostelName and hostelRoomno. Hostel
                    // Admission Date and HostelType have their own cases further down. The English
                    // caption here is lowercase "hostel".
                    case "Hostel":
                    case "ÚísÃëÔ":
                        sField = "hostel";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÚísÃëÔ"; break; }
                        else { sCaption = "hostel"; break; }

                    case "Hostel Name":
                    case "ÚísÃëÔÌç ÌâÑ":
                        sField = "hostelName";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÚísÃëÔÌç ÌâÑ"; break; }
                        else { sCaption = "Hostel Name"; break; }

                    // The label is "Hostel Roomno", and the English caption is "Hostel Room No".
                    case "Hostel Roomno":
                    case "ÚísÃëÔ ÓçÑ ÌïÏÓ":
                        sField = "hostelRoomno";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÚísÃëÔ ÓçÑ ÌïÏÓ"; break; }
                        else { sCaption = "Hostel Room No"; break; }

                    // No Of Attempt maps to noOfAttempt.
                    case "No Of Attempt":
                    case "ÍýÒtÌ":
                        sField = "noOfAttempt";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÍýÒtÌ"; break; }
                        else { sCaption = "No Of Attempt"; break; }

                    // Minority maps to the column minority.
                    case "Minority":
                    case "Ô¾çÑÈä":
                        sField = "minority";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "Ô¾çÑÈä"; break; }
                        else { sCaption = "Minority"; break; }

                    // The English-name columns carry the Eng suffix: surnameEng, NameEng,
                    // FatherEng and MotherEng. They are separate from surname, Name and Father,
                    // which are set further down.
                    case "Surname English":
                    case "áÃ» áï½ëý‘Ñâï":
                        sField = "surnameEng";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "áÃ» áï½ëý‘Ñâï"; break; }
                        else { sCaption = "Surname English"; break; }

                    case "Name English":
                    case "ÌâÑ áï½ëý‘Ñâï":
                        sField = "NameEng";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÌâÑ áï½ëý‘Ñâï"; break; }
                        else { sCaption = "Name English"; break; }

                    case "Father English":
                    case "ãÍÈâÌç ÌâÑ áï½ëý‘Ñâï":
                        sField = "FatherEng";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ãÍÈâÌç ÌâÑ áï½ëý‘Ñâï"; break; }
                        else { sCaption = "Father English"; break; }

                    case "Mother English":
                    case "ÑâÈâÌç ÌâÑ áï½ëý‘Ñâï":
                        sField = "MotherEng";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÑâÈâÌç ÌâÑ áï½ëý‘Ñâï"; break; }
                        else { sCaption = "Mother English"; break; }

                    // The label capitalizes "InActive", and matching is case-sensitive, so
                    // "Inactive Date" in the list would match nothing.
                    case "InActive Date":
                    case "ÌâÑ »Ñä »Òâô ÈâÓä¼":
                        sField = "inActiveDate";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÌâÑ »Ñä »Òâô ÈâÓä¼"; break; }
                        else { sCaption = "Inactive Date"; break; }

                    // Current Occupation is another Id column, currentOccupationId.
                    case "Current Occupation":
                    case "ÚâÔÌí vÕÖâÒ":
                        sField = "currentOccupationId";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÚâÔÌí vÕÖâÒ"; break; }
                        else { sCaption = "Current Occupation"; break; }
                    // The bus details map to BusRoot, Bus, BusShift and PickUpPoint.
                    case "Bus Root":
                    case "ÏÖ ÓçÃ":
                        sField = "BusRoot";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÏÖ ÓçÃ"; break; }
                        else { sCaption = "Bus Root"; break; }

                    case "Bus":
                    case "ÏÖ":
                        sField = "Bus";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÏÖ"; break; }
                        else { sCaption = "Bus"; break; }


                    case "BusShift":
                    case "ÏÖÍâÛä":
                        sField = "BusShift";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÏÖÍâÛä"; break; }
                        else { sCaption = "BusShift"; break; }

                    // The label is "Pickup Point", and the English caption adds "Bus" in front.
                    case "Pickup Point":
                    case "ÏÖ Íä»-áÍ ÍíånÃ":
                        sField = "PickUpPoint";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÏÖ Íä»-áÍ ÍíånÃ"; break; }
                        else { sCaption = "Bus Pickup Point"; break; }

                    // Photo Path maps to photoPath.
                    case "Photo Path":
                    case "ÎíÃí ÍâÉ":
                        sField = "photoPath";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÎíÃí ÍâÉ"; break; }
                        else { sCaption = "Photo Path"; break; }
                    // The label has a lowercase "of" and the English caption has "Of". A list item
                    // written "No Of Member" would not reach this case.
                    case "No of Member":
                    case "ËÓÌâ ÖBÒíÌä ÖïKÒâ":
                        sField = "noOfMember";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ËÓÌâ ÖBÒíÌä ÖïKÒâ"; break; }
                        else { sCaption = "No Of Member"; break; }

                    // This is a separate column, hostelAdmissionDate. It is not the AdmissionDate
                    // column.
                    case "Hostel Admission Date":
                    case "ÚísÃëÔ áëÅÑä×Ì ÈâÓä¼":
                        sField = "hostelAdmissionDate";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÚísÃëÔ áëÅÑä×Ì ÈâÓä¼"; break; }
                        else { sCaption = "Hostel Admission Date"; break; }

                    // The last-exam details map to lastExam, lastExamYear, lastExamResult,
                    // lastExamObtainMark, lastExamTotalMark and lastExamPercentage.
                    case "Last Exam":
                    case "ÀëlÔä ÍÓäÜâ":
                        sField = "lastExam";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÀëlÔä ÍÓäÜâ"; break; }
                        else { sCaption = "Last Exam"; break; }

                    case "Last Exam Year":
                    case "ÀëlÔä ÍÓäÜâ ÕØô":
                        sField = "lastExamYear";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÀëlÔä ÍÓäÜâ ÕØô"; break; }
                        else { sCaption = "Last Exam Year"; break; }
                    case "Last Exam Result":
                    case "ÀëlÔä ÍÓäÜâ ÍÓäÇâÑ":
                        sField = "lastExamResult";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÀëlÔä ÍÓäÜâ ÍÓäÇâÑ"; break; }
                        else { sCaption = "Last Exam Result"; break; }

                    // The label runs "Obtainmark" together, and the English caption splits it into
                    // "Obtain Mark".
                    case "Last Exam Obtainmark":
                    case "ÀëlÔä ÍÓäÜâ ÑëÛÕëÔ Ñâ»ô":
                        sField = "lastExamObtainMark";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÀëlÔä ÍÓäÜâ ÑëÛÕëÔ Ñâ»ô"; break; }
                        else { sCaption = "Last Exam Obtain Mark"; break; }

                    case "Last Exam Totalmark":
                    case "ÀëlÔä ÍÓäÜâ ÃíÃÔ Ñâ»ô":
                        sField = "lastExamTotalMark";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÀëlÔä ÍÓäÜâ ÃíÃÔ Ñâ»ô"; break; }
                        else { sCaption = "Last Exam Total Mark"; break; }

                    case "Last Exam Percentage":
                    case "ÀëlÔä ÍÓäÜâ Ã»â":
                        sField = "lastExamPercentage";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÀëlÔä ÍÓäÜâ Ã»â"; break; }
                        else { sCaption = "Last Exam Percentage"; break; }

                    // Only the English label matches this case.
                    case "Presence":
                        // The Gujarati caption set below is already the Gujarati label of the
                        // Attadance case, so it cannot also be a label here. The switch would not
                        // compile with the same constant twice.
                        sField = "presence";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÚâÁÓä"; break; }
                        else { sCaption = "Presence"; break; }
                    // The label, column name and English caption are all "PastTotalWorkingDay".
                    case "PastTotalWorkingDay":
                    case "»çÔ »âÒúãÊÕÖ":
                        sField = "PastTotalWorkingDay";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "»çÔ »âÒúãÊÕÖ"; break; }
                        else { sCaption = "PastTotalWorkingDay"; break; }

                    // Last Scholarship maps to lastScholarship.
                    case "Last Scholarship":
                    case "ÀëlÔä s»íÔÓ×äÍ":
                        sField = "lastScholarship";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÀëlÔä s»íÔÓ×äÍ"; break; }
                        else { sCaption = "Last Scholarship"; break; }

                    // The English caption adds a period, "Old Gr No.". The label must still match
                    // without the period.
                    case "Old Gr No":
                    case "ÁçÌí ‘.áâÓ.ÌïÏÓ":
                        sField = "oldGrNo";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÁçÌí ‘.áâÓ.ÌïÏÓ"; break; }
                        else { sCaption = "Old Gr No."; break; }
                    // SUID, PENNo, UID and APAARID each have their own case and their own column.
                    case "SUID":
                    case "áëÖÒçáâåÅä":
                        sField = "SUID";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "áëÖÒçáâåÅä"; break; }
                        else { sCaption = "SUID"; break; }
                    case "PENNo":
                    case "ãÍåÌ ÌïÏÓ":
                        sField = "PENNo";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ãÍåÌ ÌïÏÓ"; break; }
                        else { sCaption = "PEN No."; break; }

                    // The label is "StateName", the column is Statename and the English caption is
                    // "State".
                    case "StateName":
                    case "ÓâÁÒ":
                        sField = "Statename";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÓâÁÒ"; break; }
                        else { sCaption = "State"; break; }

                    // The old leaving-certificate details map to oldLcno, oldLcDate,
                    // oldLeavingDate and oldLcStd.
                    case "Old Lc No":
                    case "ÁçÌí áëÔ.Öä.ÌïÏÓ":
                        sField = "oldLcno";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÁçÌí áëÔ.Öä.ÌïÏÓ"; break; }
                        else { sCaption = "Old LC No."; break; }

                    case "Old Lc Date":
                    case "ÁçÌâ áëÔ.Öä.ÈâÓä¼":
                        sField = "oldLcDate";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÁçÌâ áëÔ.Öä.ÈâÓä¼"; break; }
                        else { sCaption = "Old LC Date"; break; }


                    case "Old Leaving Date":
                    case "ÁçÌä ×âÛâ ÀíÅÒâ ÈâÓä¼":
                        sField = "oldLeavingDate";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÁçÌä ×âÛâ ÀíÅÒâ ÈâÓä¼"; break; }
                        else { sCaption = "Old Leaving Date"; break; }

                    case "Old Lc Std":
                    case "ÁçÌç áëÔ.Öä.ËíÓÇ":
                        sField = "oldLcStd";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÁçÌç áëÔ.Öä.ËíÓÇ"; break; }
                        else { sCaption = "Old Lc Std."; break; }

                    // Sub 1 and Sub 2 map to SUBID1 and SUBID2. The English caption reads "Sub
                    // Code".
                    case "Sub 1":
                    case "ãÕØÒ »íÅ 1":
                        sField = "SUBID1";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ãÕØÒ »íÅ 1"; break; }
                        else { sCaption = "Sub Code 1"; break; }
                    case "Sub 2":
                    case "ãÕØÒ »íÅ 2":
                        sField = "SUBID2";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ãÕØÒ »íÅ 2"; break; }
                        else { sCaption = "Sub Code 2"; break; }

                    // The English label ends with a period, and that period must be in the list
                    // text for this case to match.
                    case "Exam Seat No.":
                    case "ÍÓäÜâ ÖäÃ Ìï.":
                        sField = "ExamSeatNo";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÍÓäÜâ ÖäÃ Ìï."; break; }
                        else { sCaption = "Exam SeatNo"; break; }

                    // feeCategoryId uses the "Category" spelling, unlike catagoryId above.
                    case "Fee Category":
                    case "Îä »ëÃë½Óä":
                        sField = "feeCategoryId";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "Îä »ëÃë½Óä"; break; }
                        else { sCaption = "Fee Category"; break; }


                    // Temp Gr maps to TempGr, which is separate from oldGrNo.
                    case "Temp Gr":
                    case "ÃëmÍ ‘.áâÓ.":
                        sField = "TempGr";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÃëmÍ ‘.áâÓ."; break; }
                        else { sCaption = "Temp Gr"; break; }


                    // Mobile No maps to MobileNo. The father's and mother's mobile numbers have
                    // their own columns below.
                    case "Mobile No":
                    case "ÑíÏâåÔ ÌïÏÓ":
                        sField = "MobileNo";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÑíÏâåÔ ÌïÏÓ"; break; }
                        else { sCaption = "Mobile No"; break; }


                    // The WhatsApp number is stored in the mobile1 column, not in MobileNo.
                    case "WhatsApp No":
                    case "ÕíëÃUÖáëÍ":
                        sField = "mobile1";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÕíëÃUÖáëÍ"; break; }
                        else { sCaption = "WhatsApp No"; break; }


                    // Father Mobile No maps to FatherMobileNo.
                    case "Father Mobile No":
                    case "ãÍÈâÌí ÑíÏâåÔ ÌïÏÓ":
                        sField = "FatherMobileNo";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ãÍÈâÌí ÑíÏâåÔ ÌïÏÓ"; break; }
                        else { sCaption = "Father Mobile No"; break; }


                    // Mother Mobile No maps to MotherMobileNo.
                    case "Mother Mobile No":
                    case "ïÑâÈâÌí ÑíÏâåÔ ÌïÏÓ":
                        sField = "MotherMobileNo";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ïÑâÈâÌí ÑíÏâåÔ ÌïÏÓ"; break; }
                        else { sCaption = "Mother Mobile No"; break; }

                    // The e-mail and bank details use Student-prefixed columns: StudentEmail,
                    // StudentBankName, StudentBankBranch and StudentBankAccountNo.
                    // BankAccountHolder has no prefix.
                    case "E-mail":
                    case "æ-ÑëÔ":
                        sField = "StudentEmail";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "æ-ÑëÔ"; break; }
                        else { sCaption = "E-mail"; break; }


                    case "Bank Name":
                    case "Ïë» ÌâÑ":
                        sField = "StudentBankName";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "Ïë» ÌâÑ"; break; }
                        else { sCaption = "Bank Name"; break; }


                    case "Bank Branch":
                    case "Ïë» Ïýân¿":
                        sField = "StudentBankBranch";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "Ïë» Ïýân¿"; break; }
                        else { sCaption = "Bank Branch"; break; }


                    case "Bank Account No":
                    case "áë»âénÃ Ìï.":
                        sField = "StudentBankAccountNo";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "áë»âénÃ Ìï."; break; }
                        else { sCaption = "Bank Account No"; break; }


                    // Unlike the three bank cases above, this column has no Student prefix.
                    case "Bank Account Holder":
                    case "áë»âénÃ Ìç ÌâÑ":
                        sField = "BankAccountHolder";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "áë»âénÃ Ìç ÌâÑ"; break; }
                        else { sCaption = "Bank Account Holder"; break; }


                    // UID maps to its own column. It is separate from SUID, PENNo and APAARID.
                    case "UID":
                    case "¥çáâåÅä ð":
                        sField = "UID";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "¥çáâåÅä ð"; break; }
                        else { sCaption = "UID"; break; }


                    // The English caption is longer than the label. Only the label is compared
                    // with the list.
                    case "PrevSchoolPresenceWorkingDay":
                    case "ÍÚëÔâÌâ ¿âÔç ãÊÕÖ":
                        sField = "PrevSchoolPresenceWorkingDay";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÍÚëÔâÌâ ¿âÔç ãÊÕÖ"; break; }
                        else { sCaption = "Previous School Presece Working Day"; break; }


                    // The Gujarati label and caption here each contain two spaces in a row. The
                    // list item must contain both spaces, or nothing matches.
                    case "PrevSchoolPresence":
                    case "ÍÚëÔâÌâ ¿âÔç  ãÊÕÖ Ìä ÚâÁÓä":
                        sField = "PrevSchoolPresence";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÍÚëÔâÌâ ¿âÔç  ãÊÕÖ Ìä ÚâÁÓä"; break; }
                        else { sCaption = "Previous School Presece"; break; }


                    // Sticky Notes maps to StickyNotes.
                    case "Sticky Notes":
                    case "ãsÃ»ä ÌíÃ":
                        sField = "StickyNotes";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ãsÃ»ä ÌíÃ"; break; }
                        else { sCaption = "Sticky Notes"; break; }


                    // IFSCCode uses the same string for label, column and English caption.
                    case "IFSCCode":
                    case "áâå.áëÎ.áëÖ.Öä.»íÅ":
                        sField = "IFSCCode";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "áâå.áëÎ.áëÖ.Öä.»íÅ"; break; }
                        else { sCaption = "IFSCCode"; break; }
                    // The label is spelled "AadharCardNo" and the column is AdharCardNo. The
                    // parent and mother Aadhar numbers below have their own columns.
                    case "AadharCardNo":
                    case "áâËâÓ»âÅô Ìï.":
                        sField = "AdharCardNo";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "áâËâÓ»âÅô Ìï."; break; }
                        else { sCaption = "AadharCardNo"; break; }


                    // The fee details map to admitionFee, TermFee, TutionFee, ExamFee, LibraryFee
                    // and OtherFee. The column spellings are used as written.
                    case "AdmissionFee":
                    case "Êâ¼Ô Îä":
                        sField = "admitionFee";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "Êâ¼Ô Îä"; break; }
                        else { sCaption = "Admission Fee"; break; }


                    case "TermFee":
                    case "ÃÑô Îä":
                        sField = "TermFee";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÃÑô Îä"; break; }
                        else { sCaption = "Term Fee"; break; }


                    // The label and column are "TutionFee", and the English caption is "Tuition
                    // Fee".
                    case "TutionFee":
                    case "ÃÒç×Ì Îä":
                        sField = "TutionFee";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÃÒç×Ì Îä"; break; }
                        else { sCaption = "Tuition Fee"; break; }


                    case "ExamFee":
                    case "ÍÓäÜâ Îä":
                        sField = "ExamFee";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÍÓäÜâ Îä"; break; }
                        else { sCaption = "Exam Fee"; break; }


                    case "LibraryFee":
                    case "ÔâåÏýëÓä Îä":
                        sField = "LibraryFee";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÔâåÏýëÓä Îä"; break; }
                        else { sCaption = "Library Fee"; break; }


                    case "OtherFee":
                    case "ánÒ Îä":
                        sField = "OtherFee";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ánÒ Îä"; break; }
                        else { sCaption = "Other Fee"; break; }

                    // Document Detail maps to DocumentDetail.
                    case "Document Detail":
                    case "Åí»ÒçÑënÃ ÑâãÚÈä":
                        sField = "DocumentDetail";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "Åí»ÒçÑënÃ ÑâãÚÈä"; break; }
                        else { sCaption = "Document Detail"; break; }

                    // Presence Percentage maps to PresencePercentage. It is separate from presence
                    // and from the per-term presence columns.
                    case "Presence Percentage":
                    case "ÚâÁÓä Ã»â":
                        sField = "PresencePercentage";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÚâÁÓä Ã»â"; break; }
                        else { sCaption = "Presence Percentage"; break; }


                    // The maintenance details map to PeriodOfMaintance and MaintanceAmount,
                    // spelled as the labels are.
                    case "PeriodOfMaintance":
                    case "ÑënÃëÌÖ ÍäÓäÒÅ":
                        sField = "PeriodOfMaintance";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÑënÃëÌÖ ÍäÓäÒÅ"; break; }
                        else { sCaption = "PeriodOfMaintance"; break; }


                    case "MaintanceAmount":
                    case "ÑënÃëÌÖ Ó»Ñ":
                        sField = "MaintanceAmount";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÑënÃëÌÖ Ó»Ñ"; break; }
                        else { sCaption = "MaintanceAmount"; break; }


                    // The English caption splits the label into "Lumsum Payment".
                    case "LumsumPayment":
                    case "ÔÑÖÑ ÍëÒÑënÃ":
                        sField = "LumsumPayment";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÔÑÖÑ ÍëÒÑënÃ"; break; }
                        else { sCaption = "Lumsum Payment"; break; }


                    // AdharEnrolmentNo is separate from the AdharCardNo column above.
                    case "AdharEnrolmentNo":
                    case "áâËâÓ ÌíïËÇäÌï.":
                        sField = "AdharEnrolmentNo";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "áâËâÓ ÌíïËÇäÌï."; break; }
                        else { sCaption = "AdharEnrolmentNo"; break; }


                    // RationCardNo is separate from ResanCardHolderId, which the Reshan Card
                    // Holder case sets.
                    case "RationCardNo":
                    case "Óë×Ì »âÅôÌï.":
                        sField = "RationCardNo";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "Óë×Ì »âÅôÌï."; break; }
                        else { sCaption = "RationCardNo"; break; }


                    // BPLCardNo uses the same string for label, column and English caption.
                    case "BPLCardNo":
                    case "Ïä.Íä.áëÔ. »âÅôÌï.":
                        sField = "BPLCardNo";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "Ïä.Íä.áëÔ. »âÅôÌï."; break; }
                        else { sCaption = "BPLCardNo"; break; }


                    // The grant cases each use the label text as the column name:
                    // BookAndAdhocGrant and AdditionalAllowanceForDisability.
                    case "BookAndAdhocGrant":
                    case "Ïç» áënÅ áëÅÚí» ½ýânÃ":
                        sField = "BookAndAdhocGrant";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "Ïç» áënÅ áëÅÚí» ½ýânÃ"; break; }
                        else { sCaption = "BookAndAdhocGrant"; break; }


                    case "AdditionalAllowanceForDisability":
                    case "áÜÑÈâ ÑâÃë ánÒ ÕÛÈÓ":
                        sField = "AdditionalAllowanceForDisability";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "áÜÑÈâ ÑâÃë ánÒ ÕÛÈÓ"; break; }
                        else { sCaption = "AdditionalAllowanceForDisability"; break; }


                    // GuardianName is separate from relationName, which the Relation Name case
                    // sets.
                    case "GuardianName":
                    case "ÕâÔäÌçï ÌâÑ":
                        sField = "GuardianName";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÕâÔäÌçï ÌâÑ"; break; }
                        else { sCaption = "GuardianName"; break; }


                    // The post office details map to PostofficeName, PostOfficeBranchCode and
                    // PostOfficeAccountNo, written in different cases.
                    case "PostofficeName":
                    case "ÍísÃ áíÎäÖÌçï ÌâÑ":
                        sField = "PostofficeName";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÍísÃ áíÎäÖÌçï ÌâÑ"; break; }
                        else { sCaption = "PostofficeName"; break; }


                    case "PostOfficeBranchCode":
                    case "ÍísÃ áíÎäÖ Ïýân¿ »íÅ":
                        sField = "PostOfficeBranchCode";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÍísÃ áíÎäÖ Ïýân¿ »íÅ"; break; }
                        else { sCaption = "PostOfficeBranchCode"; break; }


                    case "PostOfficeAccountNo":
                    case "ÍísÃ áíÎäÖ áë»âénÃ Ìï.":
                        sField = "PostOfficeAccountNo";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÍísÃ áíÎäÖ áë»âénÃ Ìï."; break; }
                        else { sCaption = "PostOfficeAccountNo"; break; }


                    // FarmerType, HostelType and HabitationType are each stored under their label
                    // text.
                    case "FarmerType":
                    case "¼ëÅçÈÌí Íý»âÓ":
                        sField = "FarmerType";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "¼ëÅçÈÌí Íý»âÓ"; break; }
                        else { sCaption = "FarmerType"; break; }


                    case "HostelType":
                    case "ÚísÃëÔÌí Íý»âÓ":
                        sField = "HostelType";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÚísÃëÔÌí Íý»âÓ"; break; }
                        else { sCaption = "HostelType"; break; }


                    // The English caption here is spelled differently from the label and the
                    // column.
                    case "HabitationType":
                    case "ÓÚëÇâï»Ìí Íý»âÓ":
                        sField = "HabitationType";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÓÚëÇâï»Ìí Íý»âÓ"; break; }
                        else { sCaption = "HobitationType"; break; }


                    // BrotherSisterScholarship is separate from lastScholarship and the
                    // scholarship category.
                    case "BrotherSisterScholarship":
                    case "ÐâåÏÚëÌÌä s»íÔÓ×äÍ":
                        sField = "BrotherSisterScholarship";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÐâåÏÚëÌÌä s»íÔÓ×äÍ"; break; }
                        else { sCaption = "BrotherSisterScholarship"; break; }


                    // AddressInEng is a single column, separate from the address1 and address2
                    // columns.
                    case "AddressInEng":
                    case "ÖÓÌâÑçï áï½ýë‘Ñâï":
                        sField = "AddressInEng";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÖÓÌâÑçï áï½ýë‘Ñâï"; break; }
                        else { sCaption = "AddressInEng"; break; }


                    // Each term's presence and its total have their own columns: Term1Presence to
                    // Term3Presence and Term1OutOf to Term3OutOf.
                    case "Term1Presence":
                    case "ÍýÉÑÖÝ ÚâÁÓä":
                        sField = "Term1Presence";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÍýÉÑÖÝ ÚâÁÓä"; break; }
                        else { sCaption = "Term1Presence"; break; }


                    case "Term2Presence":
                    case "¨äÈäÒÖÝ ÚâÁÓä":
                        sField = "Term2Presence";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "¨äÈäÒÖÝ ÚâÁÓä"; break; }
                        else { sCaption = "Term2Presence"; break; }


                    case "Term3Presence":
                    case "ÈöÈäÒÖÝ ÚâÁÓä":
                        sField = "Term3Presence";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÈöÈäÒÖÝ ÚâÁÓä"; break; }
                        else { sCaption = "Term3Presence"; break; }


                    // Term1OutOf is the total for Term1Presence, and the Term2 and Term3 pairs
                    // follow the same pattern.
                    case "Term1OutOf":
                    case "ÍýÉÑÖÝ »çÔÚâÁÓä":
                        sField = "Term1OutOf";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÍýÉÑÖÝ »çÔÚâÁÓä"; break; }
                        else { sCaption = "Term1OutOf"; break; }



                    case "Term2OutOf":
                    case "¨äÈäÒÖÝ »çÔÚâÁÓä":
                        sField = "Term2OutOf";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "¨äÈäÒÖÝ »çÔÚâÁÓä"; break; }
                        else { sCaption = "Term2OutOf"; break; }


                    case "Term3OutOf":
                    case "ÈöÈäÒÖÝ »çÔÚâÁÓä":
                        sField = "Term3OutOf";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÈöÈäÒÖÝ »çÔÚâÁÓä"; break; }
                        else { sCaption = "Term3OutOf"; break; }


                    // The label contains a slash, and the whole string, slash included, must match
                    // the list item exactly.
                    case "StudentFullName/StudentFullNameAsPerAadharCard":
                    // Both labels are matched as one whole string. This detail is stored in the
                    // single column StudentFullName.
                    case "ãÕËâÉäôÌïç ÍçÓç ÌâÑ/ãÕËâÉäôÌïç ÍçÓç ÌâÑ áâËâÓ»âÅô ÍýÑâÇë":
                        sField = "StudentFullName";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ãÕËâÉäôÌïç ÍçÓç ÌâÑ/ãÕËâÉäôÌïç ÍçÓç ÌâÑ áâËâÓ»âÅô ÍýÑâÇë"; break; }
                        else { sCaption = "StudentFullName/StudentFullNameAsPerAadharCard"; break; }


                    // The Gujarati label also contains a slash, and it must match the list text
                    // exactly.
                    case "Parent AadharCardNo":
                    case "ãÍÈâÌí/ÑâÈâÌí áâËâÓ»âÅô Ìï.":
                        sField = "ParentAadharCardNo";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ãÍÈâÌí/ÑâÈâÌí áâËâÓ»âÅô Ìï."; break; }
                        else { sCaption = "Parent AadharCardNo"; break; }


                    // The caption puts spaces around the slash and the case labels do not. Only
                    // the labels must match the list text.
                    case "Board SID No/Avedan App No":
                    case "ÏíÅú áëÖ áâåÅä Ìï./áâÕëÊÌ áëÍ. Ìï.":
                        // One column, AvedanApplicationNo, is used for the detail that the label
                        // names in two parts.
                        sField = "AvedanApplicationNo";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÏíÅú áëÖ áâåÅä Ìï. / áâÕëÊÌ áëÍ. Ìï."; break; }
                        else { sCaption = "Board SID No / Avedan App No"; break; }


                    // MotherAadharCardNo is separate from ParentAadharCardNo above.
                    case "Mother AadharCardNo":
                    case "ÑâÈâÌí áâËâÓ»âÅô Ìï.":
                        sField = "MotherAadharCardNo";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÑâÈâÌí áâËâÓ»âÅô Ìï."; break; }
                        else { sCaption = "Mother AadharCardNo"; break; }


                    // The label is RTE and the column is IsRTE.
                    case "RTE":
                    case "áâÓ.Ãä.å.":
                        sField = "IsRTE";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "áâÓ.Ãä.å."; break; }
                        else { sCaption = "RTE"; break; }
                    // Surname, Name and Father map to surname, Name and Father. They are separate
                    // from the Eng-suffixed columns above.
                    case "Surname":
                    case "áÃ»":
                        sField = "surname";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "áÃ»"; break; }
                        else { sCaption = "Surname"; break; }
                    case "Name":
                    case "ÌâÑ":
                        sField = "Name";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÌâÑ"; break; }
                        else { sCaption = "Name"; break; }
                    case "Father":
                    case "ãÍÈâ":
                        sField = "Father";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ãÍÈâ"; break; }
                        else { sCaption = "Father"; break; }
                    // AbhaNo uses the same string for label, column and English caption.
                    case "AbhaNo":
                    case "áâÐâ Ìï.":
                        sField = "AbhaNo";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "áâÐâ Ìï."; break; }
                        else { sCaption = "AbhaNo"; break; }
                    // Gyan Sadhana and Gyan Setu map to GyanSadhana and GyanSetu, with the space
                    // removed.
                    case "Gyan Sadhana":
                    case "ÞâÌ ÖâËÌâ":
                        sField = "GyanSadhana";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÞâÌ ÖâËÌâ"; break; }
                        else { sCaption = "Gyan Sadhana"; break; }
                    case "Gyan Setu":
                    case "ÞâÌ ÖëÈß":
                        sField = "GyanSetu";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÞâÌ ÖëÈß"; break; }
                        else { sCaption = "Gyan Setu"; break; }
                    // Namolakshmi and Namo Saraswati map to Namolakshmi and NamoSaraswati.
                    case "Namolakshmi":
                    case "ÌÑíÔxÑä":
                        sField = "Namolakshmi";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÌÑíÔxÑä"; break; }
                        else { sCaption = "Namolakshmi"; break; }
                    case "Namo Saraswati":
                    case "ÌÑí ÖÓsÕÈä":
                        sField = "NamoSaraswati";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "ÌÑí ÖÓsÕÈä"; break; }
                        else { sCaption = "Namo Saraswati"; break; }
                    // The last case. A new detail needs a case like this one, with both labels.
                    // Without it, the new list item gives an empty sField and no message.
                    case "APAARID":
                    case "áÍâÓáâåÅä":
                        sField = "APAARID";
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { sCaption = "áÍâÓáâåÅä"; break; }
                        else { sCaption = "APAARID"; break; }

                }
                // The grid is laid out, then filled. Both run only after sField and sCaption have
                // been set for this click.
                ArrangeDetailGrid();
                // FillGrid runs after ArrangeDetailGrid, so the grid is filled only after it has
                // been laid out for this click.
                FillGrid();
                // Normal path only. If FillGrid or ArrangeDetailGrid throws, the catch resets the
                // cursor instead.
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Restores the cursor, because the normal reset above is skipped when an exception
                // is thrown.
                Cursor.Current = Cursors.Default;
                // Errors are logged under this form's name and the current method instead of being
                // thrown further. After a failure, the grid may be left partly arranged or not
                // filled.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion
    }
}
