/*
 * Builds the sort fields offered on the student user report and turns picked fields into a
 * comma-separated sort list. FillOrderBy appends one full set of captions to lstorderbyfrom. It
 * takes the Gujarati or the English set from the cached language id in AppGlobel.Cache, and it
 * never clears the list, so a second call leaves two sets. setOrderBy handles one label per call:
 * it runs ArrangeGridOrder on the label, reads FieldName afterwards and, when that is not empty,
 * appends it with a trailing comma to the string passed by reference. A full sort list therefore
 * takes one setOrderBy call per label, in the wanted order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace VidyalayaWin
{
    public partial class StudentUserReport : System.Windows.Forms.Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_Find, EventMng_AfterViewOk
    {
        /// <summary>
        /// Fills lstorderbyfrom with the sort fields in display order, choosing the Gujarati or
        /// English captions from the cached language id. Items are only ever appended, so each call
        /// adds a full set after whatever the list already holds.
        /// </summary>
        public void FillOrderBy()
        {
            // Any failure is logged and swallowed so the form keeps running. An exception part way
            // through leaves the list holding only the items added before it.
            try
            {
                // Compares the cached value's text with "2", so only that exact string picks the
                // Gujarati captions and any other value falls back to English. A missing "LngId"
                // entry makes ToString throw, which the catch below logs, leaving the list empty.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    // The Gujarati captions are kept exactly as written, since they are shown to
                    // the user unchanged. Editing one here does not change its English counterpart
                    // below.
                    this.lstorderbyfrom.Items.Add("ËíÓÇ");
                    // Each Add lands at the list's current count, so on an empty list the caption
                    // above takes index 0 and this one index 1. The order of these lines is the
                    // order the user sees.
                    this.lstorderbyfrom.Items.Add("Õ½ô");
                    this.lstorderbyfrom.Items.Add("ÚâÁÓäÌï.");
                    this.lstorderbyfrom.Items.Add("‘.áâÓ.Ìï.");
                    this.lstorderbyfrom.Items.Add("áÃ»");
                    this.lstorderbyfrom.Items.Add("ÌâÑ");
                    this.lstorderbyfrom.Items.Add("ãÍÈâÌïçÌâÑ");
                    this.lstorderbyfrom.Items.Add("ÁâÈ");
                    this.lstorderbyfrom.Items.Add("ËÑô");
                    this.lstorderbyfrom.Items.Add("ÞâÈä");
                    this.lstorderbyfrom.Items.Add("ÍëÃâÞâÈä");
                    this.lstorderbyfrom.Items.Add("ÞâÈäáï½ý‘Ñâï");
                    this.lstorderbyfrom.Items.Add("ÍëÃâÞâÈäáï½ý‘Ñâï");
                    this.lstorderbyfrom.Items.Add("ÁnÑÈâÓä¼");
                    this.lstorderbyfrom.Items.Add("áëÓäÒâ");
                    this.lstorderbyfrom.Items.Add("×ÚëÓ");
                    this.lstorderbyfrom.Items.Add("»ëÃë½Óä");
                    this.lstorderbyfrom.Items.Add("s»íÔÓ×äÍ»ëÃë½Óä");
                    this.lstorderbyfrom.Items.Add("bÔÅ½ýçÍ");
                    this.lstorderbyfrom.Items.Add("áâ½ÛÌä×âÛâÌíÍý»âÓ");
                    this.lstorderbyfrom.Items.Add("ÚísÃëÔÌïç");
                    this.lstorderbyfrom.Items.Add("ÚísÃëÔÌïçÌâÑ");
                    this.lstorderbyfrom.Items.Add("áâÕ»");
                    this.lstorderbyfrom.Items.Add("vÒÕÖâÒ");
                    this.lstorderbyfrom.Items.Add("×í¼");
                    this.lstorderbyfrom.Items.Add("ÁnÑsÉÛ");
                    this.lstorderbyfrom.Items.Add("ÁnÑÈâÔç»í");
                    this.lstorderbyfrom.Items.Add("ÁnÑ‘lÔí");
                    this.lstorderbyfrom.Items.Add("áëÅÑä×ÌÈâÓä¼");
                    this.lstorderbyfrom.Items.Add("áëÅÑä×ÌËí.");
                    this.lstorderbyfrom.Items.Add("ÀíÅÒâÈâÓä¼");
                    this.lstorderbyfrom.Items.Add("ÀíÅÒâËíÓÇ");
                    this.lstorderbyfrom.Items.Add("ÏÖÓçÃ");
                    this.lstorderbyfrom.Items.Add("Íä»áÍÍíænÃ");
                    this.lstorderbyfrom.Items.Add("ÑíÏåÔÌïÏÓ");
                    this.lstorderbyfrom.Items.Add("ãÍÈâÌíÑíÏåÔÌïÏÓ");
                    this.lstorderbyfrom.Items.Add("ïÑâÈâÌíÑíÏåÔÌïÏÓ");
                    this.lstorderbyfrom.Items.Add("ÚísÃëÔÌíÍý»âÓ");
                    this.lstorderbyfrom.Items.Add("ÓÚëÇâï»ÌíÍý»âÓ");
                    this.lstorderbyfrom.Items.Add("ÏÖ");
                    this.lstorderbyfrom.Items.Add("ÏÖÍâÛä");
                    this.lstorderbyfrom.Items.Add("æ-ÑëÔ");
                    this.lstorderbyfrom.Items.Add("Ïë»ÌâÑ");
                    this.lstorderbyfrom.Items.Add("Ïë»Ïýân¿");
                    this.lstorderbyfrom.Items.Add("Ïë»áë»âénÃÌï.");
                    this.lstorderbyfrom.Items.Add("Òç.áâå.Åä.");
                    this.lstorderbyfrom.Items.Add("ÕâÚÌÌíÍý»âÓ");
                    this.lstorderbyfrom.Items.Add("Å÷âåÕÓÌçïÌâÑ");
                    this.lstorderbyfrom.Items.Add("ÕâÚÌÌíÌï.");
                    this.lstorderbyfrom.Items.Add("Å÷âåÕÓÌíÎíÌÌï.");
                    this.lstorderbyfrom.Items.Add("ÚísÃëÔÖÓÌâÑïç");
                    this.lstorderbyfrom.Items.Add("ÚísÃëÔÎíÌÌï.");
                    this.lstorderbyfrom.Items.Add("ÚísÃëÔ»çÔÍãÈÌçïÌâÑ");
                    this.lstorderbyfrom.Items.Add("ÚísÃëÔ»çÔÍãÈÌíÎíÌÌï.");
                    this.lstorderbyfrom.Items.Add("áâå.áëÎ.áëÖ.Öä.»íÅ");
                    this.lstorderbyfrom.Items.Add("áâËâÓ»âÅôÌï.");
                    this.lstorderbyfrom.Items.Add("¼ëÈäÌäÑâãÚÈä");
                    this.lstorderbyfrom.Items.Add("»çÃçïÏÌäÖïKÒâ");
                    this.lstorderbyfrom.Items.Add("ÚísÃëÔ¬");
                    this.lstorderbyfrom.Items.Add("ÚísÃëÔÊâ¼ÔÈâ.");
                    this.lstorderbyfrom.Items.Add("ÀëlÔäÍÓäÜâ");
                    this.lstorderbyfrom.Items.Add("ÍÓäÜâÕØô");
                    this.lstorderbyfrom.Items.Add("ÍÓäÇâÑ");
                    this.lstorderbyfrom.Items.Add("ÍýÒtÌ");
                    // This caption and the two after it contain spaces, yet each is still one
                    // item, added whole as a single string.
                    this.lstorderbyfrom.Items.Add("ÀëlÔä ÍÓäÜâ ÑëÛÕëÔ ½çÇ");
                    this.lstorderbyfrom.Items.Add("ÀëlÔä ÍÓäÜâ »çÔ ½çÇ");
                    this.lstorderbyfrom.Items.Add("ÀëlÔä ÍÓäÜâ Ã»â");
                    this.lstorderbyfrom.Items.Add("ÚâÁÓä");
                    this.lstorderbyfrom.Items.Add("»çÔ»âÒôãÊÕÖ");
                    this.lstorderbyfrom.Items.Add("ÀëlÔäã×wÒÕöãÈ");
                    this.lstorderbyfrom.Items.Add("áëÅÑä×ÌÎä");
                    this.lstorderbyfrom.Items.Add("ÖÝÎä");
                    this.lstorderbyfrom.Items.Add("ÃÒç×ÌÎä");
                    this.lstorderbyfrom.Items.Add("ÍÓäÜâÎä");
                    this.lstorderbyfrom.Items.Add("ÔâæÏýëÓäÎä");
                    this.lstorderbyfrom.Items.Add("ánÒÎä");
                    this.lstorderbyfrom.Items.Add("ãÕËâÉäôÌçïÌâÑ");
                    this.lstorderbyfrom.Items.Add("ãÕËâÉäôÌçïÌâÑáï½ýë‘");
                    this.lstorderbyfrom.Items.Add("Åí»ÒçÑënÃÑâãÚÈä");
                    this.lstorderbyfrom.Items.Add("ÚâÁÓäÃ»â");
                    this.lstorderbyfrom.Items.Add("ÑënÃëÌÖãÍÓäÒÅ");
                    this.lstorderbyfrom.Items.Add("ÑënÃëÌÖÓ»Ñ");
                    this.lstorderbyfrom.Items.Add("ÔÑÖÑÓ»Ñ");
                    this.lstorderbyfrom.Items.Add("áâËâÓÌíïËÇäÌï.");
                    this.lstorderbyfrom.Items.Add("Óë×Ì»âÅôÌï.");
                    this.lstorderbyfrom.Items.Add("Ïä.Íä.áëÔ.»âÅôÌï.");
                    this.lstorderbyfrom.Items.Add("Ïç»áëÅÚí»½ýânÃ");
                    this.lstorderbyfrom.Items.Add("áÜÑÈâánÒÐTÉç");
                    this.lstorderbyfrom.Items.Add("ÕâÔäÌçïÌâÑ");
                    this.lstorderbyfrom.Items.Add("ÍísÃáíÎäÖÌâÑ");
                    this.lstorderbyfrom.Items.Add("ÍísÃáíÎäÖÏýân¿»íÅ");
                    this.lstorderbyfrom.Items.Add("ÍísÃáíÎäÖáë»âønÃÌï.");
                    this.lstorderbyfrom.Items.Add("¼ëÅçÈÌíÍý»âÓ");
                    this.lstorderbyfrom.Items.Add("ÐâåÏÚëÌÌäs»íÔÓ×äÍ");
                    this.lstorderbyfrom.Items.Add("ÍÓäÜâÏëÄ»Ì");
                    // This caption extends the one above with a further suffix, and the two are
                    // added as separate entries.
                    this.lstorderbyfrom.Items.Add("ÍÓäÜâÏëÄ»Ìï.-2");
                    this.lstorderbyfrom.Items.Add("áëÖ.Òç.áâå.Åä.");
                    this.lstorderbyfrom.Items.Add("ãÍåÌÌïÏÓ.");
                    this.lstorderbyfrom.Items.Add("ÓâÁÒ");
                    // The Gujarati set ends with the caption below, which takes index 100 when the
                    // list started empty.
                    this.lstorderbyfrom.Items.Add("ÚâøÖ");
                    // The last Gujarati caption; new fields go after it so existing positions stay
                    // put.
                    this.lstorderbyfrom.Items.Add("áë»âénÃ Ìç ÌâÑ");
                }
                else
                {
                    // The English captions are the fallback for every language id other than "2".
                    // They are appended in this order, so inserting a line shifts the position of
                    // every field after it.
                    this.lstorderbyfrom.Items.Add("Standard");
                    // On an empty list "Standard" is index 0 and "Division" index 1. A second
                    // FillOrderBy call would put the next "Standard" at index 102, after this
                    // branch's 102 captions.
                    this.lstorderbyfrom.Items.Add("Division");
                    this.lstorderbyfrom.Items.Add("Rollno");
                    this.lstorderbyfrom.Items.Add("G.R.No");
                    // Surname, Name and Father are three separate entries, so sorting on all of
                    // them takes one setOrderBy call for each, made in the order wanted.
                    this.lstorderbyfrom.Items.Add("Surname");
                    this.lstorderbyfrom.Items.Add("Name");
                    this.lstorderbyfrom.Items.Add("Father");
                    this.lstorderbyfrom.Items.Add("Area");
                    this.lstorderbyfrom.Items.Add("City");
                    // Captions are user-visible text taken as written, spelling included.
                    this.lstorderbyfrom.Items.Add("Catagory");
                    this.lstorderbyfrom.Items.Add("Sex");
                    // On an empty list Religion sits at index 11, counting Standard as 0 through
                    // Sex as 10. One extra Add above it would move it to 12, and likewise every
                    // caption after it.
                    this.lstorderbyfrom.Items.Add("Religion");
                    // Caste and Subcaste come back further down as "Caste In Eng" and "SubCaste In
                    // Eng", and all four are distinct items.
                    this.lstorderbyfrom.Items.Add("Caste");
                    this.lstorderbyfrom.Items.Add("Subcaste");
                    this.lstorderbyfrom.Items.Add("Caste In Eng");
                    this.lstorderbyfrom.Items.Add("SubCaste In Eng");
                    this.lstorderbyfrom.Items.Add("Birthdate");
                    this.lstorderbyfrom.Items.Add("Scholarship Catagory");
                    this.lstorderbyfrom.Items.Add("BloodGroup");
                    this.lstorderbyfrom.Items.Add("Previous School Type");
                    // "Hostel" and "Hostel Name" are separate from the later "Hostel ?",
                    // "HostelType" and hostel address and contact captions, so each shows as its
                    // own entry.
                    this.lstorderbyfrom.Items.Add("Hostel");
                    this.lstorderbyfrom.Items.Add("Hostel Name");
                    this.lstorderbyfrom.Items.Add("Income");
                    this.lstorderbyfrom.Items.Add("Occupation");
                    this.lstorderbyfrom.Items.Add("Hobby");
                    this.lstorderbyfrom.Items.Add("Birthplace");
                    this.lstorderbyfrom.Items.Add("Birthtaluka");
                    this.lstorderbyfrom.Items.Add("BirthtDistrict");
                    // Admission and leaving each take a date caption followed by a standard
                    // caption.
                    this.lstorderbyfrom.Items.Add("Admission Date");
                    this.lstorderbyfrom.Items.Add("Admission Std");
                    this.lstorderbyfrom.Items.Add("Left Dt");
                    this.lstorderbyfrom.Items.Add("Left Std.");
                    this.lstorderbyfrom.Items.Add("Bus Root");
                    this.lstorderbyfrom.Items.Add("Pickup Point");
                    // The four phone captions run mobile, WhatsApp, father and mother. Their order
                    // here only decides where they appear in the list.
                    this.lstorderbyfrom.Items.Add("Mobile No");
                    this.lstorderbyfrom.Items.Add("WhatsApp No");
                    this.lstorderbyfrom.Items.Add("Father Mobile No");
                    this.lstorderbyfrom.Items.Add("Mother Mobile No");
                    this.lstorderbyfrom.Items.Add("HostelType");
                    this.lstorderbyfrom.Items.Add("HabitationType");
                    this.lstorderbyfrom.Items.Add("Bus");
                    this.lstorderbyfrom.Items.Add("BusShift");
                    this.lstorderbyfrom.Items.Add("E-mail");
                    // The bank captions here are not grouped with IFSCCode further down or with
                    // "Bank Account Holder Name", which is the very last caption.
                    this.lstorderbyfrom.Items.Add("Bank Name");
                    this.lstorderbyfrom.Items.Add("Bank Branch");
                    this.lstorderbyfrom.Items.Add("Bank Account No");
                    // UID is its own entry, and AadharCardNo, AdharEnrolmentNo, SUID and PENNo
                    // further down are each listed separately as well.
                    this.lstorderbyfrom.Items.Add("UID");
                    this.lstorderbyfrom.Items.Add("Vehicle Category");
                    this.lstorderbyfrom.Items.Add("DriverName");
                    this.lstorderbyfrom.Items.Add("Vehicle No");
                    this.lstorderbyfrom.Items.Add("Driver ContactNo");
                    this.lstorderbyfrom.Items.Add("Hostel Address");
                    this.lstorderbyfrom.Items.Add("Hostel ContactNo");
                    this.lstorderbyfrom.Items.Add("Hostel RectorName");
                    this.lstorderbyfrom.Items.Add("Hostel Ractor ContactNo");
                    this.lstorderbyfrom.Items.Add("IFSCCode");
                    this.lstorderbyfrom.Items.Add("AadharCardNo");
                    this.lstorderbyfrom.Items.Add("Land Detail");
                    this.lstorderbyfrom.Items.Add("Family Member");
                    // The caption includes a literal question mark.
                    this.lstorderbyfrom.Items.Add("Hostel ?");
                    this.lstorderbyfrom.Items.Add("Hostel Admission Date");
                    // The seven captions from "Last Exam Name" through "Last Exam Percentage" form
                    // the previous-exam group that the note below refers to.
                    this.lstorderbyfrom.Items.Add("Last Exam Name");
                    this.lstorderbyfrom.Items.Add("Last Exam Year");
                    this.lstorderbyfrom.Items.Add("Last Result");
                    this.lstorderbyfrom.Items.Add("Attempt");
                    this.lstorderbyfrom.Items.Add("Last Exam Obtain Mark");
                    this.lstorderbyfrom.Items.Add("Last Exam Total Mark");
                    this.lstorderbyfrom.Items.Add("Last Exam Percentage");
                    
                    // The fields from here on follow the previous-exam group in display order.
                    this.lstorderbyfrom.Items.Add("Presence");
                    this.lstorderbyfrom.Items.Add("PastTotalWorkingDay");
                    this.lstorderbyfrom.Items.Add("Last Scholarship");
                    // The fee captions run Admission, Term, Tuition, Exam, Library and Other, as
                    // six entries in a row.
                    this.lstorderbyfrom.Items.Add("Admission Fee");
                    this.lstorderbyfrom.Items.Add("Term Fee");
                    this.lstorderbyfrom.Items.Add("Tuition Fee");
                    this.lstorderbyfrom.Items.Add("Exam Fee");
                    this.lstorderbyfrom.Items.Add("Library Fee");
                    this.lstorderbyfrom.Items.Add("Other Fee");
                    // These two name captions are separate from Surname, Name and Father near the
                    // top, so either form can also be picked on its own.
                    this.lstorderbyfrom.Items.Add("Student Name");
                    this.lstorderbyfrom.Items.Add("Student Name Eng");
                    this.lstorderbyfrom.Items.Add("DocumentDetail");
                    this.lstorderbyfrom.Items.Add("PresencePercentage");
                    this.lstorderbyfrom.Items.Add("PeriodOfMaintance");
                    this.lstorderbyfrom.Items.Add("MaintanceAmount");
                    this.lstorderbyfrom.Items.Add("LumsumPayment");
                    this.lstorderbyfrom.Items.Add("AdharEnrolmentNo");
                    this.lstorderbyfrom.Items.Add("RationCardNo");
                    this.lstorderbyfrom.Items.Add("BPLCardNo");
                    this.lstorderbyfrom.Items.Add("BookAndAdhocGrant");
                    this.lstorderbyfrom.Items.Add("AdditionalAllowanceForDisability");
                    this.lstorderbyfrom.Items.Add("GuardianName");
                    this.lstorderbyfrom.Items.Add("PostofficeName");
                    this.lstorderbyfrom.Items.Add("PostOfficeBranchCode");
                    this.lstorderbyfrom.Items.Add("PostOfficeAccountNo");
                    this.lstorderbyfrom.Items.Add("FarmerType");
                    this.lstorderbyfrom.Items.Add("BrotherSisterScholarship");
                    this.lstorderbyfrom.Items.Add("ExamSeatNo");
                    // A separate caption from "ExamSeatNo", so the list shows both.
                    this.lstorderbyfrom.Items.Add("ExamSeatNo-2");
                    this.lstorderbyfrom.Items.Add("SUID");
                    this.lstorderbyfrom.Items.Add("PENNo");

                    // The last fields added to the English list, after the identifier captions.
                    this.lstorderbyfrom.Items.Add("StateName");
                    this.lstorderbyfrom.Items.Add("House");
                    // As the last Add in this branch, this caption takes index 101 on a list that
                    // started empty.
                    this.lstorderbyfrom.Items.Add("Bank Account Holder Name");
                }
            }
            catch (Exception exp)
            {
                // Logs against this form's Name and the current method's signature, so each entry
                // points back to FillOrderBy.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exp, false);
            }
        }

        /// <summary>
        /// Adds the sort column of one picked label to RSTR: the field ArrangeGridOrder shows for it.
        /// </summary>
        public void setOrderBy(String _Field, ref String RSTR)
        {
            // ArrangeGridOrder runs first because FieldName is read only after it. This method
            // never sets FieldName itself, so the column appended is whatever that call leaves
            // there for _Field.
            ArrangeGridOrder(_Field);
            // An empty FieldName adds nothing, so a label that yields no column leaves RSTR as it
            // was.
            if (FieldName != "")
            {
                // Every column gets a trailing comma. Starting from "" with columns Std then Div,
                // two calls give "Std,Div,", and the final comma is still there when this method
                // returns.
                RSTR += FieldName + ",";
            }
        }
    }
}
