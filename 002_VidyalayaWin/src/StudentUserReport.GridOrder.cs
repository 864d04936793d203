/*
 * Turns one column caption picked for the student user report into two values that the rest of the
 * partial StudentUserReport form reads back: the data field to bind and the heading to show.
 * ArrangeGridOrder writes FieldName and TitalName on the form, so a caller must call it once per
 * caption and read both members before the next call overwrites them. The heading language is
 * decided at call time from the "LngId" cache entry, so the same caption gives a different heading
 * once that entry changes. Exceptions inside the switch are logged and not passed on to the
 * caller.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using Excel = System.Data.SqlClient;

namespace VidyalayaWin
{
    public partial class StudentUserReport : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_Find, EventMng_AfterViewOk
    {
        /// <summary>
        /// Maps one chosen column caption, English or the second-language form, to the field to
        /// show (FieldName) and to the column title in the current language (TitalName). Results go
        /// out only through those two members; nothing is returned.
        /// </summary>
        private void ArrangeGridOrder(string _Field)
        {
            // On any exception, such as a missing "LngId" cache entry making ToString throw, the
            // error is logged and swallowed. FieldName and TitalName then keep the values set just
            // below.
            try
            {
                // Both are cleared before matching because the switch has no default branch. An
                // unknown, null or differently cased caption leaves both empty, and callers must
                // treat an empty FieldName as "no column".
                FieldName = "";
                TitalName = "";
                // String switch matching is exact and case-sensitive. "Rollno" matches but
                // "RollNo" or a caption with an extra space does not. Each caption must appear as
                // a label in only one case, or the code will not compile.
                switch (_Field)
                {
                    // Every case below has the same shape. Either caption language is accepted.
                    // The title comes from "LngId": only the exact string "2" selects the
                    // second-language title, and any other value gives the English one.
                    case "Standard":
                    case "ËíÓÇ":
                        // "LngId" is read again in every case rather than once. All cases depend
                        // on the same cache entry being present whenever this method runs.
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ËíÓÇ";
                        }
                        else
                        {
                            TitalName = "Standard";
                        }
                        // FieldName is what the report column binds to. It does not always match
                        // the caption's wording, so check the data source's column names rather
                        // than the captions when adding a case.
                        FieldName = "stdName";
                        break;
                    // Example: with "LngId" = "1", caption "Division" gives TitalName "Division"
                    // and FieldName "divName"; with "LngId" = "2", the same caption gives the
                    // second-language title. FieldName stays "divName" either way, because no case
                    // makes the field depend on the language.
                    case "Division":
                    case "Õ½ô":
                        // If the cache holds the integer 2 rather than a string, ToString still
                        // yields "2" and selects the second-language title; a value such as "02"
                        // or " 2" does not, and the English title is used.
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "Õ½ô";
                        }
                        else
                        {
                            TitalName = "Division";
                        }
                        FieldName = "divName";
                        break;
                    // The label, the English title and the field are all "Rollno" here, so feeding
                    // the English title back in finds this case again; many later cases do not
                    // keep that property.
                    case "Rollno":
                    case "ÚâÁÓä Ìï.":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÚâÁÓä Ìï.";
                        }
                        else
                        {
                            TitalName = "Rollno";
                        }
                        FieldName = "Rollno";
                        break;
                    // The caption keeps its dots and capitals, but the field is the lower-case
                    // "grno"; the dots exist only in the captions and titles.
                    case "G.R.No":
                    case "‘.áâÓ.Ìï.":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "‘.áâÓ.Ìï.";
                        }
                        else
                        {
                            TitalName = "G.R.No";
                        }
                        FieldName = "grno";
                        break;
                    // Surname, Name and Father bind fields spelled like their English labels. The
                    // "... Eng" and "... Peltanex" captions further down bind differently named
                    // fields, so picking one of these does not show the other.
                    case "Surname":
                    case "áÃ»":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áÃ»";
                        }
                        else
                        {
                            TitalName = "Surname";
                        }
                        FieldName = "Surname";
                        break;
                    // "Name" selects the field "Name", while "Student Name" selects "StudentName"
                    // and "Name Eng" selects "NameEng"; similar-looking captions lead to different
                    // fields and must stay in separate cases.
                    case "Name":
                    case "ÌâÑ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÌâÑ";
                        }
                        else
                        {
                            TitalName = "Name";
                        }
                        FieldName = "Name";
                        break;
                    // Three father captions map to three fields: "Father" to "Father", "Father
                    // Full Name" to "FatherName" and "Father Name Eng" to "FatherEng".
                    case "Father":
                    case "ãÍÈâÌïç ÌâÑ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ãÍÈâÌïç ÌâÑ";
                        }
                        else
                        {
                            TitalName = "Father";
                        }
                        FieldName = "Father";
                        break;
                    case "Father Full Name":
                    case "ãÍÈâÌïç Íç#ÌâÑ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ãÍÈâÌïç Íç#ÌâÑ";
                        }
                        else
                        {
                            TitalName = "Father Full Name";
                        }
                        FieldName = "FatherName";
                        break;
                    // No case has the bare caption "Mother"; mother name data is reached through
                    // "Mother Full Name" ("MotherName"), "Mother Name" ("mother") and "Mother Name
                    // Eng" ("MotherEng").
                    case "Mother Full Name":
                    case "ÑâÈâÌïç Íç#ÌâÑ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÑâÈâÌïç Íç#ÌâÑ";
                        }
                        else
                        {
                            TitalName = "Mother Full Name";
                        }
                        FieldName = "MotherName";
                        break;

                    // The English title here differs from the case label, so the title cannot be
                    // passed back in to find this case again.
                    case "Father Qualification":
                    case "ãÍÈâÌïç ã×ÜÇ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ãÍÈâÌïç ã×ÜÇ";
                        }
                        else
                        {
                            TitalName = "Father Qualificatoin";
                        }
                        // This field holds an id, not display text. The same applies to
                        // MotherQualificationId, FatherOccupationid, HobbyId1 and HouseId below.
                        FieldName = "FatherQualificationId";
                        break;
                    // As in the father case above, the English title is spelled differently from
                    // the label, so passing the title back in matches nothing and clears both
                    // outputs.
                    case "Mother Qualification":
                    case "ÑâÈâÌïç ã×ÜÇ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÑâÈâÌïç ã×ÜÇ";
                        }
                        else
                        {
                            TitalName = "Mother Qualificatoin";
                        }
                        FieldName = "MotherQualificationId";
                        break;
                    // Label and title keep the spelling "Catagory" and the field is the lower-case
                    // "catagory"; a caller passing "Category" matches nothing. "Catagory Code"
                    // near the end is a separate caption with its own field.
                    case "Catagory":
                    case "»ëÃë½Óä":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "»ëÃë½Óä";
                        }
                        else
                        {
                            TitalName = "Catagory";
                        }
                        FieldName = "catagory";
                        break;
                    // Label, title and field are all "Sex", so the English title can be passed
                    // back in and lands in this case again.
                    case "Sex":
                    case "ÁâÈ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÁâÈ";
                        }
                        else
                        {
                            TitalName = "Sex";
                        }
                        FieldName = "Sex";
                        break;
                    case "Religion":
                    case "ËÑô":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ËÑô";
                        }
                        else
                        {
                            TitalName = "Religion";
                        }
                        FieldName = "Religion";
                        break;
                    // The English title "Sc Catagory" is not itself a case label. If the title is
                    // fed back into this method, it matches nothing and both outputs end up empty.
                    case "Scholarship Catagory":
                    case "s»íÔÓ×äÍ »ëÃë½Óä":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "s»íÔÓ×äÍ »ëÃë½Óä";
                        }
                        else
                        {
                            TitalName = "Sc Catagory";
                        }
                        // The field "sccatagory" is distinct from the "catagory" field of the
                        // plain category case, so the two captions bind different columns.
                        FieldName = "sccatagory";
                        break;
                    // Caste and Subcaste bind "Caste" and "subCaste"; the "In eng" and "Peltanex"
                    // variants below bind their own fields, so each caption picks a different
                    // column.
                    case "Caste":
                    case "ÞâÈä":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÞâÈä";
                        }
                        else
                        {
                            TitalName = "Caste";
                        }
                        FieldName = "Caste";
                        break;
                    // The English title "subCaste" differs from the label "Subcaste" only in
                    // letter case, and because matching is case-sensitive, that title passed back
                    // in finds no case.
                    case "Subcaste":
                    case "ÍëÃâ ÞâÈä":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÍëÃâ ÞâÈä";
                        }
                        else
                        {
                            TitalName = "subCaste";
                        }
                        FieldName = "subCaste";
                        break;
                    // The label says "Caste" and the English title "CasteInEng", but the field is
                    // "CastInEng"; copy the field string exactly when reusing it, because it is
                    // not derived from the caption.
                    case "Caste In eng":
                    case "ÞâÈä áï½ý‘Ñâï":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÞâÈä áï½ý‘Ñâï";
                        }
                        else
                        {
                            TitalName = "CasteInEng";
                        }
                        FieldName = "CastInEng";
                        break;

                    // Here title and field are both "SubCastInEng", matching each other but not
                    // the label "SubCaste In eng", so only the label selects this case.
                    case "SubCaste In eng":
                    case "ÍëÃâ ÞâÈä áï½ý‘Ñâï":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÍëÃâ ÞâÈä áï½ý‘Ñâï";
                        }
                        else
                        {
                            TitalName = "SubCastInEng";
                        }
                        FieldName = "SubCastInEng";
                        break;
                    // Caption "Birthdate" binds the short field "Bd", and its English title is
                    // "BirthDate" with a capital D, so the title does not match the label.
                    // "BirthDate In Word" near the end is a different caption bound to
                    // "birthDateWord".
                    case "Birthdate":
                    case "ÁnÑ ÈâÓä¼":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÁnÑ ÈâÓä¼";
                        }
                        else
                        {
                            TitalName = "BirthDate";
                        }
                        FieldName = "Bd";
                        break;
                    // The field is "Area" here but "area" in the "Contact Area" case, and "City"
                    // here but "city" in "Contact City". As with the two hostel fields, whether
                    // each pair is one column or two depends on how the data source compares
                    // names.
                    case "Area":
                    case "áëÓäÒâ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áëÓäÒâ";
                        }
                        else
                        {
                            TitalName = "Area";
                        }
                        FieldName = "Area";
                        break;
                    case "City":
                    case "×ÚëÓ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "×ÚëÓ";
                        }
                        else
                        {
                            TitalName = "City";
                        }
                        FieldName = "City";
                        break;
                    // Label "BloodGroup" and title "Bloodgroup" differ in case, so the title fed
                    // back matches nothing; the field keeps the label's casing.
                    case "BloodGroup":
                    case "bÔÅ ½ýçÍ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "bÔÅ ½ýçÍ";
                        }
                        else
                        {
                            TitalName = "Bloodgroup";
                        }
                        FieldName = "BloodGroup";
                        break;
                    // The English title drops the space ("PreviousSchool"); only the spaced label
                    // "Previous School" selects this case.
                    case "Previous School":
                    case "áâ½ÛÌä ×âÛâ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áâ½ÛÌä ×âÛâ";
                        }
                        else
                        {
                            TitalName = "PreviousSchool";
                        }
                        FieldName = "PreviousSchool";
                        break;
                    // The field is "SchoolType", without the "Previous" prefix, and the English
                    // title starts with a lower-case p; neither string can be used as a caption to
                    // reach this case.
                    case "Previous School Type":
                    case "áâ½ÛÌä ×âÛâÌí Íý»âÓ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áâ½ÛÌä ×âÛâÌí Íý»âÓ";
                        }
                        else
                        {
                            TitalName = "previousSchoolType";
                        }
                        FieldName = "SchoolType";
                        break;
                    // Only the English caption is listed here. A second-language caption for this
                    // field matches no case and leaves both outputs empty.
                    case "Hostel":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "»ëÃë½Óä";
                        }
                        else
                        {
                            TitalName = "Hostel";
                        }
                        // This case and "Hostel ?" further down use field names that differ only
                        // in letter case ("Hostel" and "hostel"). Whether they resolve to the same
                        // column depends on how the data source compares names.
                        FieldName = "Hostel";
                        break;
                    // The title "HostelName" drops the label's space. The hostel captions bind
                    // separate fields: "Hostel", "hostel", "HostelName", "HostelType",
                    // "HostelAddress", "HostelContactNo" and "hostelAdmissionDate".
                    case "Hostel Name":
                    case "ÚísÃëÔÌïç ÌâÑ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÚísÃëÔÌïç ÌâÑ";
                        }
                        else
                        {
                            TitalName = "HostelName";
                        }
                        FieldName = "HostelName";
                        break;
                    case "Income":
                    case "áâÕ»":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áâÕ»";
                        }
                        else
                        {
                            TitalName = "Income";
                        }
                        FieldName = "Income";
                        break;
                    // The caption has no parent qualifier, but the field is the father's
                    // "FatherOccupationid", ending in a lower-case d; no case in this switch binds
                    // a mother occupation field.
                    case "Occupation":
                    case "vÒÕÖâÒ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "vÒÕÖâÒ";
                        }
                        else
                        {
                            TitalName = "Occupation";
                        }
                        FieldName = "FatherOccupationid";
                        break;
                    // No other case in this switch binds a hobby field, so "HobbyId1" is the only
                    // hobby column reachable from a caption.
                    case "Hobby":
                    case "×í¼":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "×í¼";
                        }
                        else
                        {
                            TitalName = "Hobby";
                        }
                        FieldName = "HobbyId1";
                        break;
                    // The birth-place captions bind lower-camel fields "birthPlace", "birthTaluka"
                    // and "birthDIST"; the last has an upper-case ending that must be copied
                    // exactly.
                    case "Birthplace":
                    case "ÁnÑsÉÛ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÁnÑsÉÛ";
                        }
                        else
                        {
                            TitalName = "Birthplace";
                        }
                        FieldName = "birthPlace";
                        break;
                    case "Birthtaluka":
                    case "ÁnÑÈâÔç»í":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÁnÑÈâÔç»í";
                        }
                        else
                        {
                            TitalName = "Birthtaluka";
                        }
                        FieldName = "birthTaluka";
                        break;
                    // The label is "BirthtDistrict" and the title "BirthDistrict"; only the label
                    // spelling matches, so a caller passing "BirthDistrict" gets two empty
                    // outputs.
                    case "BirthtDistrict":
                    case "ÁnÑ‘lÔí":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÁnÑ‘lÔí";
                        }
                        else
                        {
                            TitalName = "BirthDistrict";
                        }
                        FieldName = "birthDIST";
                        break;

                    // The admission and leaving captions bind short field names: "addt", "adst",
                    // "lfDt" and "Lfst". Use them as written, including their mixed casing; they
                    // cannot be rebuilt from the captions.
                    case "Admission Date":
                    case "áëÅÑä×Ì ÈâÓä¼":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áëÅÑä×Ì ÈâÓä¼";
                        }
                        else
                        {
                            TitalName = "Admission Date";
                        }
                        FieldName = "addt";
                        break;
                    // Two second-language captions lead here. The title is always the second one,
                    // so the shown title can differ from the caption the user picked.
                    case "Admission Std":
                    case "áëÅÑä×Ì Ëí.":
                    case "áëÅÑä×Ì ËíÓÇ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áëÅÑä×Ì ËíÓÇ";
                        }
                        else
                        {
                            TitalName = "Admission Std";
                        }
                        FieldName = "adst";
                        break;
                    // Label "Left Dt" becomes the English title "Left Date"; the title is for
                    // display and cannot be passed back as a caption.
                    case "Left Dt":
                    case "ÀíÅÒâ ÈâÓä¼":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÀíÅÒâ ÈâÓä¼";
                        }
                        else
                        {
                            TitalName = "Left Date";
                        }
                        FieldName = "lfDt";
                        break;
                    // The label ends with a dot and the English title does not ("Left Std"), so
                    // the caption must include the dot to match.
                    case "Left Std.":
                    case "ÀíÅÒâ ËíÓÇ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÀíÅÒâ ËíÓÇ";
                        }
                        else
                        {
                            TitalName = "Left Std";
                        }
                        FieldName = "Lfst";
                        break;
                    // The bus captions bind upper-case fields "BUSROOT", "BUS" and "BUSShift",
                    // while "Pickup Point" binds the lower-camel "pickupPoint".
                    case "Bus Root":
                    case "ÏÖ ÓçÃ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÏÖ ÓçÃ";
                        }
                        else
                        {
                            TitalName = "Bus Root";
                        }
                        FieldName = "BUSROOT";
                        break;
                    // Two second-language spellings are accepted for the same field. The title
                    // always uses the first one.
                    case "Pickup Point":
                    case "Íä»áÍ ÍíånÃ":
                    case "Íä»áÍ ÍíænÃ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "Íä»áÍ ÍíånÃ";
                        }
                        else
                        {
                            TitalName = "Pickup Point";
                        }
                        FieldName = "pickupPoint";
                        break;
                    case "Bus":
                    case "ÏÖ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÏÖ";
                        }
                        else
                        {
                            TitalName = "Bus";
                        }
                        FieldName = "BUS";
                        break;
                    // The English title "BusShift" removes the label's space, so it does not match
                    // this case when passed back in.
                    case "Bus Shift":
                    case "ÏÖÍâÛä":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÏÖÍâÛä";
                        }
                        else
                        {
                            TitalName = "BusShift";
                        }
                        FieldName = "BUSShift";
                        break;
                    // The "... Eng" cases select separate fields (surnameEng, NameEng, FatherEng,
                    // MotherEng) from the plain Surname, Name, Father and mother fields above.
                    case "Surname Eng":
                    case "áÃ» áï½ýë‘Ñâï":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áÃ» áï½ýë‘Ñâï";
                        }
                        else
                        {
                            TitalName = "Surname Eng";
                        }
                        FieldName = "surnameEng";
                        break;
                    // Label and English title are the same here, unlike the father and mother
                    // "Eng" cases below, whose titles shorten the label.
                    case "Name Eng":
                    case "ÌâÑ áï½ýë‘Ñâï":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÌâÑ áï½ýë‘Ñâï";
                        }
                        else
                        {
                            TitalName = "Name Eng";
                        }
                        FieldName = "NameEng";
                        break;
                    // The English title "Father Eng" is shorter than the case label, so a round
                    // trip from title to case fails here too.
                    case "Father Name Eng":
                    case "ãÍÈâÌç ÌâÑ áï½ýë‘Ñâï":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ãÍÈâÌç ÌâÑ áï½ýë‘Ñâï";
                        }
                        else
                        {
                            TitalName = "Father Eng";
                        }
                        FieldName = "FatherEng";
                        break;
                    // As with the father case above, the title "Mother Eng" is shorter than the
                    // label, so only "Mother Name Eng" selects this case.
                    case "Mother Name Eng":
                    case "ÑâÈâÌç ÌâÑ áï½ýë‘Ñâï":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÑâÈâÌç ÌâÑ áï½ýë‘Ñâï";
                        }
                        else
                        {
                            TitalName = "Mother Eng";
                        }
                        FieldName = "MotherEng";
                        break;
                    // The field name is lower-case "mother", while the full-name case uses
                    // "MotherName". These are different fields.
                    case "Mother Name":
                    case "ÑâÈâÌç ÌâÑ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÑâÈâÌç ÌâÑ";
                        }
                        else
                        {
                            TitalName = "Mother Name";
                        }
                        FieldName = "mother";
                        break;
                    // The label has no space before the digit but the title does ("Contact Address
                    // 1"), so the title fails to match. The same holds for "Office Address1" and
                    // "Office Address2".
                    case "Contact Address1":
                    case "ÖïÍ»ô ÖÓÌâÑç -1":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÖïÍ»ô ÖÓÌâÑç -1";
                        }
                        else
                        {
                            TitalName = "Contact Address 1";
                        }
                        FieldName = "address1";
                        break;
                    case "Contact Address2":
                    case "ÖïÍ»ô ÖÓÌâÑç -2":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÖïÍ»ô ÖÓÌâÑç -2";
                        }
                        else
                        {
                            TitalName = "Contact Address 2";
                        }
                        FieldName = "address2";
                        break;
                    case "Contact Area":
                    case "ÖïÍ»ô - áëÓäÒâ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÖïÍ»ô - áëÓäÒâ";
                        }
                        else
                        {
                            TitalName = "Contact Area";
                        }
                        FieldName = "area";
                        break;
                    // Contact City, Pincode, Dist and Phone each accept a short and a long
                    // second-language caption. The title always uses the short form.
                    case "Contact City":
                    case "ÖïÍ»ô - ×ÚëÓ":
                    case "ÖïÍ»ô ÖÓÌâÑç - ×ÚëÓ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÖïÍ»ô - ×ÚëÓ";
                        }
                        else
                        {
                            TitalName = "Contact City";
                        }
                        FieldName = "city";
                        break;
                    case "Contact Pincode":
                    case "ÖïÍ»ô - ÍäÌ»íÅ":
                    case "ÖïÍ»ô ÖÓÌâÑç - ÍäÌ»íÅ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÖïÍ»ô - ÍäÌ»íÅ";
                        }
                        else
                        {
                            TitalName = "Contact Pincode";
                        }
                        FieldName = "pincode";
                        break;
                    case "Contact Dist":
                    case "ÖïÍ»ô - ‘lÔí":
                    case "ÖïÍ»ô ÖÓÌâÑç - ‘lÔí":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÖïÍ»ô - ‘lÔí";
                        }
                        else
                        {
                            TitalName = "Contact Dist";
                        }
                        FieldName = "Dist";
                        break;
                    // The English title "Contact Phone" drops the label's "No"; compare "Office
                    // Phone No", whose label and title are identical.
                    case "Contact Phone No":
                    case "ÖïÍ»ô - ÎíÌ Ìï.":
                    case "ÖïÍ»ô ÖÓÌâÑç - ÎíÌ Ìï.":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÖïÍ»ô - ÎíÌ Ìï.";
                        }
                        else
                        {
                            TitalName = "Contact Phone";
                        }
                        FieldName = "phone";
                        break;

                    // Office captions bind fields that start with a lower-case "office"
                    // ("officeAddress1", "officeCity", "officepincode", "officeDist",
                    // "officePhone"), except "OfficeArea", which starts with a capital O.
                    case "Office Address1":
                    case "áíÎäÖ áëÅýëÖ -1":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áíÎäÖ áëÅýëÖ -1";
                        }
                        else
                        {
                            TitalName = "Office Address 1";
                        }
                        FieldName = "officeAddress1";
                        break;
                    // Two second-language spellings are accepted, differing only in the space
                    // around the dash.
                    case "Office Address2":
                    case "áíÎäÖ áëÅýëÖ -2":
                    case "áíÎäÖ áëÅýëÖ - 2":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áíÎäÖ áëÅýëÖ -2";
                        }
                        else
                        {
                            TitalName = "Office Address 2";
                        }
                        FieldName = "officeAddress2";
                        break;
                    // Two second-language captions map here. The title uses the first.
                    case "Office Area":
                    case "áíÎäÖ - áëÓäÒâ":
                    case "áíÎäÖ áëÅýëÖ - áëÓäÒâ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áíÎäÖ - áëÓäÒâ";
                        }
                        else
                        {
                            TitalName = "Office Area";
                        }
                        FieldName = "OfficeArea";
                        break;
                    // Unlike the contact cases, the office city, pincode and district cases each
                    // accept only one second-language caption, so any other spelling of it matches
                    // nothing.
                    case "Office City":
                    case "áíÎäÖ -×ÚëÓ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áíÎäÖ -×ÚëÓ";
                        }
                        else
                        {
                            TitalName = "Office City";
                        }
                        FieldName = "officeCity";
                        break;
                    case "Office Pincode":
                    case "áíÎäÖ -ÍäÌ»íÅ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áíÎäÖ -ÍäÌ»íÅ";
                        }
                        else
                        {
                            TitalName = "Office Pincode";
                        }
                        FieldName = "officepincode";
                        break;
                    case "Office Dist":
                    case "áíÎäÖ -‘lÔí":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áíÎäÖ -‘lÔí";
                        }
                        else
                        {
                            TitalName = "Office Dist";
                        }
                        FieldName = "officeDist";
                        break;
                    case "Office Phone No":
                    case "áíÎäÖ - ÎíÌ Ìï.":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áíÎäÖ - ÎíÌ Ìï.";
                        }
                        else
                        {
                            TitalName = "Office Phone No";
                        }
                        FieldName = "officePhone";
                        break;
                    // Height and weight bind the lower-case fields "height" and "weight".
                    case "Height":
                    case "éï¿âæ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "éï¿âæ";
                        }
                        else
                        {
                            TitalName = "Height";
                        }
                        FieldName = "height";
                        break;
                    // The case label is spelled "Wight" while the English title is "Weight". Only
                    // "Wight" selects this case.
                    case "Wight":
                    case "ÕÁÌ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÕÁÌ";
                        }
                        else
                        {
                            TitalName = "Weight";
                        }
                        FieldName = "weight";
                        break;
                    // Four phone captions bind four fields: "MobileNo", "mobile1",
                    // "FatherMobileNo" and "MotherMobileNo"; the student mobile and WhatsApp
                    // captions never share a field.
                    case "Mobile No":
                    case "ÑíÏåÔ ÌïÏÓ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÑíÏåÔ ÌïÏÓ";
                        }
                        else
                        {
                            TitalName = "Mobile No";
                        }
                        FieldName = "MobileNo";
                        break;
                    // The field for this caption is "mobile1", not a name containing WhatsApp.
                    case "WhatsApp No":
                    case "ÕíëÃUÖáëÍ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÕíëÃUÖáëÍ";
                        }
                        else
                        {
                            TitalName = "WhatsApp No";
                        }
                        FieldName = "mobile1";
                        break;
                    case "Father Mobile No":
                    case "ãÍÈâÌí ÑíÏåÔ ÌïÏÓ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ãÍÈâÌí ÑíÏåÔ ÌïÏÓ";
                        }
                        else
                        {
                            TitalName = "Father Mobile No";
                        }
                        FieldName = "FatherMobileNo";
                        break;
                    case "Mother Mobile No":
                    case "ÑâÈâÌí ÑíÏåÔ ÌïÏÓ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÑâÈâÌí ÑíÏåÔ ÌïÏÓ";
                        }
                        else
                        {
                            TitalName = "Mother Mobile No";
                        }
                        FieldName = "MotherMobileNo";
                        break;
                    // Label, title and field share one spelling for HostelType and HabitationType,
                    // so the English title can be passed back in and lands in the same case.
                    case "HostelType":
                    case "ÚísÃëÔÌí Íý»âÓ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÚísÃëÔÌí Íý»âÓ";
                        }
                        else
                        {
                            TitalName = "HostelType";
                        }
                        FieldName = "HostelType";
                        break;
                    case "HabitationType":
                    case "ÓÚëÇâï»Ìí Íý»âÓ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÓÚëÇâï»Ìí Íý»âÓ";
                        }
                        else
                        {
                            TitalName = "HabitationType";
                        }
                        FieldName = "HabitationType";
                        break;
                    // The field is "StudentEmail"; the hyphen exists only in the caption and
                    // title.
                    case "E-mail":
                    case "æ-ÑëÔ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "æ-ÑëÔ";
                        }
                        else
                        {
                            TitalName = "E-mail";
                        }
                        FieldName = "StudentEmail";
                        break;
                    // Student bank captions bind fields prefixed "Student" ("StudentBankName",
                    // "StudentBankBranch", "StudentBankAccountNo"), but the holder name binds
                    // "BankAccountHolder" without that prefix, and the RTE bank name binds
                    // "RTEBankName".
                    case "Bank Name":
                    case "Ïë» ÌâÑ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "Ïë» ÌâÑ";
                        }
                        else
                        {
                            TitalName = "Bank Name";
                        }
                        FieldName = "StudentBankName";
                        break;
                    case "Bank Branch":
                    case "Ïë» Ïýân¿":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "Ïë» Ïýân¿";
                        }
                        else
                        {
                            TitalName = "Bank Branch";
                        }
                        FieldName = "StudentBankBranch";
                        break;
                    // The title adds a trailing dot ("Bank Account No.") that the label lacks, so
                    // the title does not match this case.
                    case "Bank Account No":
                    case "Ïë» áë»âénÃ Ìï.":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "Ïë» áë»âénÃ Ìï.";
                        }
                        else
                        {
                            TitalName = "Bank Account No.";
                        }
                        FieldName = "StudentBankAccountNo";
                        break;
                    case "Bank Account Holder Name":
                    case "áë»âénÃ Ìç ÌâÑ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áë»âénÃ Ìç ÌâÑ";
                        }
                        else
                        {
                            TitalName = "Bank Account Holder Name";
                        }
                        FieldName = "BankAccountHolder";
                        break;
                    case "House":
                    case "ÚâøÖ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÚâøÖ";
                        }
                        else
                        {
                            TitalName = "House";
                        }
                        FieldName = "HouseId";
                        break;
                    // "UID" and "SUID" further down are separate cases, each binding a field
                    // spelled exactly like its label.
                    case "UID":
                    case "Òç.áâå.Åä.":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "Òç.áâå.Åä.";
                        }
                        else
                        {
                            TitalName = "UID";
                        }
                        FieldName = "UID";
                        break;
                    // The transport captions bind fields named without spaces, e.g. "Vehicle No"
                    // to "VehicleNo" and "Driver ContactNo" to "DriverContactNo".
                    case "Vehicle Category":
                    case "ÕâÚÌÌí Íý»âÓ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÕâÚÌÌí Íý»âÓ";
                        }
                        else
                        {
                            TitalName = "Vehicle Category";
                        }
                        FieldName = "VehicleCategory";
                        break;
                    case "DriverName":
                    case "Å÷âåÕÓÌçï ÌâÑ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "Å÷âåÕÓÌçï ÌâÑ";
                        }
                        else
                        {
                            TitalName = "DriverName";
                        }
                        FieldName = "DriverName";
                        break;
                    case "Vehicle No":
                    case "ÕâÚÌÌí Ìï.":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÕâÚÌÌí Ìï.";
                        }
                        else
                        {
                            TitalName = "Vehicle No";
                        }
                        FieldName = "VehicleNo";
                        break;
                    // Label, title and field are all "IFSCCode"; the second-language caption is
                    // the only other string that selects it.
                    case "IFSCCode":
                    case "áâå.áëÎ.áëÖ.Öä.»íÅ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áâå.áëÎ.áëÖ.Öä.»íÅ";
                        }
                        else
                        {
                            TitalName = "IFSCCode";
                        }
                        FieldName = "IFSCCode";
                        break;
                    // The student caption binds the upper-case "ADHARCARDNO", while the parent and
                    // mother cases bind "ParentAadharcardNo" and "MotherAadharCardNo"; the three
                    // field spellings differ and each must be kept as written.
                    case "AadharCardNo":
                    case "áâËâÓ»âÅô Ìï.":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áâËâÓ»âÅô Ìï.";
                        }
                        else
                        {
                            TitalName = "AadharCardNo";
                        }
                        FieldName = "ADHARCARDNO";
                        break;
                    case "Driver ContactNo":
                    case "Å÷âåÕÓÌí ÎíÌ Ìï.":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "Å÷âåÕÓÌí ÎíÌ Ìï.";
                        }
                        else
                        {
                            TitalName = "Driver ContactNo";
                        }
                        FieldName = "DriverContactNo";
                        break;
                    // "Hostel Address" and "Hostel ContactNo" bind "HostelAddress" and
                    // "HostelContactNo", and each English title equals its label.
                    case "Hostel Address":
                    case "ÚísÃëÔ ÖÓÌâÑïç":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÚísÃëÔ ÖÓÌâÑïç";
                        }
                        else
                        {
                            TitalName = "Hostel Address";
                        }
                        FieldName = "HostelAddress";
                        break;
                    case "Hostel ContactNo":
                    case "ÚísÃëÔ ÎíÌÌï.":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÚísÃëÔ ÎíÌÌï.";
                        }
                        else
                        {
                            TitalName = "Hostel ContactNo";
                        }
                        FieldName = "HostelContactNo";
                        break;
                    // The field names use "Kulpati" while the captions say Rector. The captions
                    // are for display only.
                    case "Hostel RectorName":
                    case "ÚísÃëÔ »çÔÍãÈÌçïÌâÑ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÚísÃëÔ »çÔÍãÈÌçïÌâÑ";
                        }
                        else
                        {
                            TitalName = "Hostel RectorName";
                        }
                        FieldName = "HostelKulpatiName";
                        break;
                    // The label and English title are identical here, so the title passed back in
                    // matches this case again.
                    case "Hostel Ractor ContactNo":
                    case "ÚísÃëÔ »çÔÍãÈÌí ÎíÌÌï.":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÚísÃëÔ »çÔÍãÈÌí ÎíÌÌï.";
                        }
                        else
                        {
                            TitalName = "Hostel Ractor ContactNo";
                        }
                        FieldName = "HostelKulpatiContactNo";
                        break;
                    // The fields here are lower-camel: "landDetail", and "Family Member" binds
                    // "noOfMember", whose wording differs from the caption.
                    case "Land Detail":
                    case "¼ëÈäÌä ÑâãÚÈä":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "¼ëÈäÌä ÑâãÚÈä";
                        }
                        else
                        {
                            TitalName = "Land Detail";
                        }
                        FieldName = "landDetail";
                        break;
                    case "Family Member":
                    case "»çÃçïÏÌä ÖïKÒâ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "»çÃçïÏÌä ÖïKÒâ";
                        }
                        else
                        {
                            TitalName = "Family Member";
                        }
                        FieldName = "noOfMember";
                        break;
                    // The caption includes a literal "?". It must be passed exactly, question mark
                    // included, to match.
                    case "Hostel ?":
                    case "ÚísÃëÔ ¬":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÚísÃëÔ ¬";
                        }
                        else
                        {
                            TitalName = "Hostel ?";
                        }
                        FieldName = "hostel";
                        break;
                    // Binds "hostelAdmissionDate", a field separate from "addt", which the plain
                    // "Admission Date" caption uses.
                    case "Hostel Admission Date":
                    case "ÚísÃëÔ Êâ¼Ô Èâ.":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÚísÃëÔ Êâ¼Ô Èâ.";
                        }
                        else
                        {
                            TitalName = "Hostel Admission Date";
                        }
                        FieldName = "hostelAdmissionDate";
                        break;
                    // The last-exam captions bind "lastExam", "lastExamYear", "LastExamResult",
                    // "noOfAttempt", "lastExamObtainMark", "lastExamTotalMark" and
                    // "lastExamPercentage"; only the result field starts with a capital L.
                    case "Last Exam Name":
                    case "ÀëlÔä ÍÓäÜâ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÀëlÔä ÍÓäÜâ";
                        }
                        else
                        {
                            TitalName = "Last Exam Name";
                        }
                        FieldName = "lastExam";
                        break;
                    case "Last Exam Year":
                    case "ÍÓäÜâ ÕØô":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÍÓäÜâ ÕØô";
                        }
                        else
                        {
                            TitalName = "Last Exam Year";
                        }
                        FieldName = "lastExamYear";
                        break;
                    case "Last Result":
                    case "ÍÓäÇâÑ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÍÓäÇâÑ";
                        }
                        else
                        {
                            TitalName = "Last Result";
                        }
                        FieldName = "LastExamResult";
                        break;
                    case "Attempt":
                    case "ÍýÒtÌ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÍýÒtÌ";
                        }
                        else
                        {
                            TitalName = "Attempt";
                        }
                        FieldName = "noOfAttempt";
                        break;
                    case "Last Exam Obtain Mark":
                    case "ÀëlÔä ÍÓäÜâ ÑëÛÕëÔ ½çÇ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÀëlÔä ÍÓäÜâ ÑëÛÕëÔ ½çÇ";
                        }
                        else
                        {
                            TitalName = "Last Exam Obtain Mark";
                        }
                        FieldName = "lastExamObtainMark";
                        break;
                    case "Last Exam Total Mark":
                    case "ÀëlÔä ÍÓäÜâ »çÔ ½çÇ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÀëlÔä ÍÓäÜâ »çÔ ½çÇ";
                        }
                        else
                        {
                            TitalName = "Last Exam Total Mark";
                        }
                        FieldName = "lastExamTotalMark";
                        break;
                    case "Last Exam Percentage":
                    case "ÀëlÔä ÍÓäÜâ Ã»â":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÀëlÔä ÍÓäÜâ Ã»â";
                        }
                        else
                        {
                            TitalName = "Last Exam Percentage";
                        }
                        FieldName = "lastExamPercentage";
                        break;
                    // Attendance-like captions bind separate fields: "presence" here, then
                    // "PastTotalWorkingDay", "PresencePercentage", "attandance" and
                    // "attandanceOutOf" further down.
                    case "Presence":
                    case "ÚâÁÓä":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÚâÁÓä";
                        }
                        else
                        {
                            TitalName = "Presence";
                        }
                        FieldName = "presence";
                        break;
                    case "PastTotalWorkingDay":
                    case "»çÔ »âÒôãÊÕÖ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "»çÔ »âÒôãÊÕÖ";
                        }
                        else
                        {
                            TitalName = "PastTotalWorkingDay";
                        }
                        FieldName = "PastTotalWorkingDay";
                        break;
                    case "Last Scholarship":
                    case "ÀëlÔä ã×wÒÕöãÈ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÀëlÔä ã×wÒÕöãÈ";
                        }
                        else
                        {
                            TitalName = "Last Scholarship";
                        }
                        FieldName = "lastScholarship";
                        break;
                    // The fee fields keep their own spellings, "admitionFee" here and "TutionFee"
                    // below, which differ from the captions' words; a field string must be copied,
                    // not rebuilt from the caption.
                    case "Admission Fee":
                    case "áëÅÑä×Ì Îä":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áëÅÑä×Ì Îä";
                        }
                        else
                        {
                            TitalName = "Admission Fee";
                        }
                        FieldName = "admitionFee";
                        break;
                    case "Term Fee":
                    case "ÖÝ Îä":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÖÝ Îä";
                        }
                        else
                        {
                            TitalName = "Term Fee";
                        }
                        FieldName = "TermFee";
                        break;
                    case "Tuition Fee":
                    case "ÃÒç×Ì Îä":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÃÒç×Ì Îä";
                        }
                        else
                        {
                            TitalName = "Tuition Fee";
                        }
                        FieldName = "TutionFee";
                        break;
                    case "Exam Fee":
                    case "ÍÓäÜâ Îä":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÍÓäÜâ Îä";
                        }
                        else
                        {
                            TitalName = "Exam Fee";
                        }
                        FieldName = "ExamFee";
                        break;
                    case "Library Fee":
                    case "ÔâæÏýëÓä Îä":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÔâæÏýëÓä Îä";
                        }
                        else
                        {
                            TitalName = "Library Fee";
                        }
                        FieldName = "LibraryFee";
                        break;
                    case "Other Fee":
                    case "ánÒ Îä":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ánÒ Îä";
                        }
                        else
                        {
                            TitalName = "Other Fee";
                        }
                        FieldName = "otherFee";
                        break;
                    // Student name data can come from "Name", "StudentName", "StudentNameEng" and
                    // "StudentFullName"; each caption binds only its own field.
                    case "Student Name":
                    case "ãÕËâÉäôÌçï ÌâÑ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ãÕËâÉäôÌçï ÌâÑ";
                        }
                        else
                        {
                            TitalName = "Student Name";
                        }
                        FieldName = "StudentName";
                        break;
                    case "Student Name Eng":
                    case "ãÕËâÉäôÌçï ÌâÑ áï½ýë‘":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ãÕËâÉäôÌçï ÌâÑ áï½ýë‘";
                        }
                        else
                        {
                            TitalName = "Student Name Eng";
                        }
                        FieldName = "StudentNameEng";
                        break;
                    case "DocumentDetail":
                    case "Åí»ÒçÑënÃ ÑâãÚÈä":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "Åí»ÒçÑënÃ ÑâãÚÈä";
                        }
                        else
                        {
                            TitalName = "DocumentDetail";
                        }
                        FieldName = "DocumentDetail";
                        break;
                    case "PresencePercentage":
                    case "ÚâÁÓä Ã»â":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÚâÁÓä Ã»â";
                        }
                        else
                        {
                            TitalName = "PresencePercentage";
                        }
                        FieldName = "PresencePercentage";
                        break;
                    // From here to "BrotherSisterScholarship", every case uses one identifier as
                    // label, English title and field, so the English title matches its own case
                    // again.
                    case "PeriodOfMaintance":
                    case "ÑënÃëÌÖ ãÍÓäÒÅ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÑënÃëÌÖ ãÍÓäÒÅ";
                        }
                        else
                        {
                            TitalName = "PeriodOfMaintance";
                        }
                        FieldName = "PeriodOfMaintance";
                        break;
                    case "MaintanceAmount":
                    case "ÑënÃëÌÖ Ó»Ñ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÑënÃëÌÖ Ó»Ñ";
                        }
                        else
                        {
                            TitalName = "MaintanceAmount";
                        }
                        FieldName = "MaintanceAmount";
                        break;
                    case "LumsumPayment":
                    case "ÔÑÖÑ Ó»Ñ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÔÑÖÑ Ó»Ñ";
                        }
                        else
                        {
                            TitalName = "LumsumPayment";
                        }
                        FieldName = "LumsumPayment";
                        break;
                    case "AdharEnrolmentNo":
                    case "áâËâÓ ÌíïËÇä Ìï.":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áâËâÓ ÌíïËÇä Ìï.";
                        }
                        else
                        {
                            TitalName = "AdharEnrolmentNo";
                        }
                        FieldName = "AdharEnrolmentNo";
                        break;
                    case "RationCardNo":
                    case "Óë×Ì »âÅô Ìï.":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "Óë×Ì »âÅô Ìï.";
                        }
                        else
                        {
                            TitalName = "RationCardNo";
                        }
                        FieldName = "RationCardNo";
                        break;
                    case "BPLCardNo":
                    case "Ïä.Íä.áëÔ. »âÅô Ìï.":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "Ïä.Íä.áëÔ. »âÅô Ìï.";
                        }
                        else
                        {
                            TitalName = "BPLCardNo";
                        }
                        FieldName = "BPLCardNo";
                        break;
                    case "BookAndAdhocGrant":
                    case "Ïç» áëÅ Úí» ½ýânÃ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "Ïç» áëÅ Úí» ½ýânÃ";
                        }
                        else
                        {
                            TitalName = "BookAndAdhocGrant";
                        }
                        FieldName = "BookAndAdhocGrant";
                        break;
                    case "AdditionalAllowanceForDisability":
                    case "áÜÑÈâ ánÒ ÐTÉç":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áÜÑÈâ ánÒ ÐTÉç";
                        }
                        else
                        {
                            TitalName = "AdditionalAllowanceForDisability";
                        }
                        FieldName = "AdditionalAllowanceForDisability";
                        break;
                    case "GuardianName":
                    case "ÕâÔäÌçï ÌâÑ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÕâÔäÌçï ÌâÑ";
                        }
                        else
                        {
                            TitalName = "GuardianName";
                        }
                        FieldName = "GuardianName";
                        break;
                    // The casing differs between "PostofficeName" and the two "PostOffice..."
                    // cases; because matching is case-sensitive, callers must use each caption's
                    // own casing.
                    case "PostofficeName":
                    case "ÍísÃ áíÎäÖ ÌâÑ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÍísÃ áíÎäÖ ÌâÑ";
                        }
                        else
                        {
                            TitalName = "PostofficeName";
                        }
                        FieldName = "PostofficeName";
                        break;
                    case "PostOfficeBranchCode":
                    case "ÍísÃ áíÎäÖ Ïýân¿ »íÅ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÍísÃ áíÎäÖ Ïýân¿ »íÅ";
                        }
                        else
                        {
                            TitalName = "PostOfficeBranchCode";
                        }
                        FieldName = "PostOfficeBranchCode";
                        break;
                    case "PostOfficeAccountNo":
                    case "ÍísÃ áíÎäÖ áë»âønÃ Ìï.":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÍísÃ áíÎäÖ áë»âønÃ Ìï.";
                        }
                        else
                        {
                            TitalName = "PostOfficeAccountNo";
                        }
                        FieldName = "PostOfficeAccountNo";
                        break;
                    case "FarmerType":
                    case "¼ëÅçÈÌí Íý»âÓ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "¼ëÅçÈÌí Íý»âÓ";
                        }
                        else
                        {
                            TitalName = "FarmerType";
                        }
                        FieldName = "FarmerType";
                        break;
                    case "BrotherSisterScholarship":
                    case "ÐâåÏÚëÌÌä s»íÔÓ×äÍ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÐâåÏÚëÌÌä s»íÔÓ×äÍ";
                        }
                        else
                        {
                            TitalName = "BrotherSisterScholarship";
                        }
                        FieldName = "BrotherSisterScholarship";
                        break;
                    // Two second-language spellings are accepted, with and without the trailing
                    // dot. This case selects field "ExSeatNo".
                    case "ExamSeatNo":
                    case "ÍÓäÜâ ÏëÄ»Ìï":
                    case "ÍÓäÜâ ÏëÄ»Ìï.":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÍÓäÜâ ÏëÄ»Ìï";
                        }
                        else
                        {
                            TitalName = "ExamSeatNo";
                        }
                        FieldName = "ExSeatNo";
                        break;
                    // The field name here, "ExamSeatNo", equals the caption of the previous case
                    // but is a different field from "ExSeatNo". Do not swap the two.
                    case "ExamSeatNo-2":
                    case "ÍÓäÜâ ÏëÄ»Ìï.-2":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÍÓäÜâ ÏëÄ»Ìï.-2";
                        }
                        else
                        {
                            TitalName = "ExamSeatNo-2";
                        }
                        FieldName = "ExamSeatNo";
                        break;
                    case "SUID":
                    case "áëÖ.Òç.áâå.Åä.":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áëÖ.Òç.áâå.Åä.";
                        }
                        else
                        {
                            TitalName = "SUID";
                        }
                        FieldName = "SUID";
                        break;
                    // "PENNo" binds a field of exactly the label's spelling, like "SUID" and
                    // "UID".
                    case "PENNo":
                    case "ãÍåÌÌïÏÓ.":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ãÍåÌÌïÏÓ.";
                        }
                        else
                        {
                            TitalName = "PENNo";
                        }
                        FieldName = "PENNo";
                        break;
                    // The label and field are "StateName", but the English title is just "State",
                    // so the title cannot be fed back in.
                    case "StateName":
                    case "ÓâÁÒ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÓâÁÒ";
                        }
                        else
                        {
                            TitalName = "State";
                        }
                        FieldName = "StateName";
                        break;
                    // The field is the singular "defectRemark", not a copy of the caption.
                    case "Defect Remarks":
                    case "¼âÑä ÑâãÚÈä":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "¼âÑä ÑâãÚÈä";
                        }
                        else
                        {
                            TitalName = "Defect Remarks";
                        }
                        FieldName = "defectRemark";
                        break;
                    // The title "DisabilityId" drops the label's space; the field has the title's
                    // spelling.
                    case "Disability Id":
                    case "áÜÑÈâ Ìï.":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áÜÑÈâ Ìï.";
                        }
                        else
                        {
                            TitalName = "DisabilityId";
                        }
                        FieldName = "DisabilityId";
                        break;
                    // The English title "Ear Defect Per" differs from the label "Ear Percent". The
                    // throat, blind and oversease cases keep label and title equal; the handicap
                    // case does not.
                    case "Ear Percent":
                    case "»âÌ ¼âÑä Ã»â":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "»âÌ ¼âÑä Ã»â";
                        }
                        else
                        {
                            TitalName = "Ear Defect Per";
                        }
                        FieldName = "EarPercent";
                        break;
                    case "Throat Percent":
                    case "½Ûâ ¼âÑä Ã»â":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "½Ûâ ¼âÑä Ã»â";
                        }
                        else
                        {
                            TitalName = "Throat Percent";
                        }
                        FieldName = "ThroatPercent";
                        break;
                    case "Blind Percent":
                    case "áïâ¼ ¼âÑä Ã»â":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áïâ¼ ¼âÑä Ã»â";
                        }
                        else
                        {
                            TitalName = "Blind Percent";
                        }
                        FieldName = "BlindPercent";
                        break;
                    case "Oversease Percent":
                    case "ÊÓäÒâÍâÓÌä ¼âÑä Ã»â":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÊÓäÒâÍâÓÌä ¼âÑä Ã»â";
                        }
                        else
                        {
                            TitalName = "Oversease Percent";
                        }
                        FieldName = "OverseasePercent";
                        break;
                    // The English case label and title are spelled differently. Only the label
                    // spelling selects this case.
                    case "Hanidcap Percent":
                    case "áÍï½ Ã»â":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áÍï½ Ã»â";
                        }
                        else
                        {
                            TitalName = "Handicap Percent";
                        }
                        // The field is spelled "HandiacapPercent", matching neither the label nor
                        // the title.
                        FieldName = "HandiacapPercent";
                        break;
                    // The six "Peltanex" cases bind fields formed by removing the space from the
                    // label, e.g. "Father Peltanex" to "FatherPeltanex", and their English titles
                    // equal the labels.
                    case "Surname Peltanex":
                    case "áÃ» ÙçãÈ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áÃ» ÙçãÈ";
                        }
                        else
                        {
                            TitalName = "Surname Peltanex";
                        }
                        FieldName = "SurnamePeltanex";
                        break;
                    case "Name Peltanex":
                    case "ÌâÑ ÙçãÈ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÌâÑ ÙçãÈ";
                        }
                        else
                        {
                            TitalName = "Name Peltanex";
                        }
                        FieldName = "NamePeltanex";
                        break;
                    case "Father Peltanex":
                    case "ãÍÈâÌç ÌâÑ ÙçãÈ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ãÍÈâÌç ÌâÑ ÙçãÈ";
                        }
                        else
                        {
                            TitalName = "Father Peltanex";
                        }
                        FieldName = "FatherPeltanex";
                        break;
                    case "Mother Peltanex":
                    case "ÑâÈâÌç ÌâÑ ÙçãÈ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÑâÈâÌç ÌâÑ ÙçãÈ";
                        }
                        else
                        {
                            TitalName = "Mother Peltanex";
                        }
                        FieldName = "MotherPeltanex";
                        break;
                    case "Caste Peltanex":
                    case "ÁâãÈ ÙçãÈ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÁâãÈ ÙçãÈ";
                        }
                        else
                        {
                            TitalName = "Caste Peltanex";
                        }
                        FieldName = "CastePeltanex";
                        break;
                    case "SubCaste Peltanex":
                    case "ÍëÃâ ÁâãÈ ÙçãÈ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÍëÃâ ÁâãÈ ÙçãÈ";
                        }
                        else
                        {
                            TitalName = "SubCaste Peltanex";
                        }
                        FieldName = "SubCastePeltanex";
                        break;
                    // The label's dot and spaces are dropped in the field "RTEAppNo".
                    case "RTE App No.":
                    case "áâÓ.Ãä.å. áëÍ Ìï":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áâÓ.Ãä.å. áëÍ Ìï";
                        }
                        else
                        {
                            TitalName = "RTE App No.";
                        }
                        FieldName = "RTEAppNo";
                        break;
                    case "RTE Bank Name":
                    case "áâÓ.Ãä.å. Ïëï» ÌâÑ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áâÓ.Ãä.å. Ïëï» ÌâÑ";
                        }
                        else
                        {
                            TitalName = "RTE Bank Name";
                        }
                        FieldName = "RTEBankName";
                        break;
                    // The field is "Remark1", not "Remark"; "Defect Remarks" and "Sticky Notes"
                    // bind their own fields.
                    case "Remark":
                    case "ÌíïË":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÌíïË";
                        }
                        else
                        {
                            TitalName = "Remark";
                        }
                        FieldName = "Remark1";
                        break;
                    // Binds "TransportMode", with the words in the reverse order of the caption.
                    case "Mode of Transport":
                    case "ÑçÖâÎÓäÌí Íý»âÓ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÑçÖâÎÓäÌí Íý»âÓ";
                        }
                        else
                        {
                            TitalName = "Mode of Transport";
                        }
                        FieldName = "TransportMode";
                        break;
                    case "Parent AadharCardNo":
                    case "ãÍÈâÌí/ÑâÈâÌí áâËâÓ»âÅô Ìï.":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ãÍÈâÌí/ÑâÈâÌí áâËâÓ»âÅô Ìï.";
                        }
                        else
                        {
                            TitalName = "Parent AadharCardNo";
                        }
                        FieldName = "ParentAadharcardNo";
                        break;
                    case "Sticky Notes":
                    case "ãsÃ»ä ÌíÃ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ãsÃ»ä ÌíÃ";
                        }
                        else
                        {
                            TitalName = "Sticky Notes";
                        }
                        FieldName = "StickyNotes";
                        break;
                    // This is separate from "Birthdate" near the top, which binds "Bd"; the two
                    // captions differ in case and wording and do not share a field.
                    case "BirthDate In Word":
                    case "ÁnÑ ÈâÓä¼ ×bÊíÑâï":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÁnÑ ÈâÓä¼ ×bÊíÑâï";
                        }
                        else
                        {
                            TitalName = "BirthDate In Word";
                        }
                        FieldName = "birthDateWord";
                        break;
                    case "Mother AadharCardNo":
                    case "ÑâÈâÌí áâËâÓ»âÅô Ìï.":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÑâÈâÌí áâËâÓ»âÅô Ìï.";
                        }
                        else
                        {
                            TitalName = "Mother AadharCardNo";
                        }
                        FieldName = "MotherAadharCardNo";
                        break;
                    // "LC No" and "LC Book No" bind "LcNo" and "LcBookNo", with the capitals of
                    // the labels lowered.
                    case "LC No":
                    case "áëÔ.Öä.Ìï.":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áëÔ.Öä.Ìï.";
                        }
                        else
                        {
                            TitalName = "LC No";
                        }
                        FieldName = "LcNo";
                        break;
                    case "LC Book No":
                    case "áëÔ.Öä.Ïç» Ìï.":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áëÔ.Öä.Ïç» Ìï.";
                        }
                        else
                        {
                            TitalName = "LC Book No";
                        }
                        FieldName = "LcBookNo";
                        break;
                    // The caption contains a slash and must be passed whole; either half alone
                    // matches nothing. It binds "StudentFullName".
                    case "Student Full Name/Student Full Name As Per AadharCard":
                    case "ãÕËâÉäôÌïç ÍçÓç ÌâÑ/ãÕËâÉäôÌïç ÍçÓç ÌâÑ áâËâÓ»âÅô ÍýÑâÇë":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ãÕËâÉäôÌïç ÍçÓç ÌâÑ/ãÕËâÉäôÌïç ÍçÓç ÌâÑ áâËâÓ»âÅô ÍýÑâÇë";
                        }
                        else
                        {
                            TitalName = "Student Full Name/Student Full Name As Per AadharCard";
                        }
                        FieldName = "StudentFullName";
                        break;
                    case "Catagory Code":
                    case "»ëÃë½Óä »íÅ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "»ëÃë½Óä »íÅ";
                        }
                        else
                        {
                            TitalName = "Catagory Code";
                        }
                        FieldName = "CatagoryCode";
                        break;
                    // Labels, titles and fields here keep the "Attandance" spelling; "Attendance"
                    // matches nothing.
                    case "Attandance":
                    case "»çÔ ÚâÁÓä":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "»çÔ ÚâÁÓä";
                        }
                        else
                        {
                            TitalName = "Attandance";
                        }
                        FieldName = "attandance";
                        break;
                    case "Attandance Out Of":
                    case "»çÔ ÚâÁÓä ÑïâÉä":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "»çÔ ÚâÁÓä ÑïâÉä";
                        }
                        else
                        {
                            TitalName = "Attandance Out Of";
                        }
                        FieldName = "attandanceOutOf";
                        break;
                    case "AbhaNo":
                    case "áâÐâ Ìï.":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áâÐâ Ìï.";
                        }
                        else
                        {
                            TitalName = "AbhaNo";
                        }
                        FieldName = "AbhaNo";
                        break;
                    // The field name carries an "Is" prefix, "IsRTE", unlike the caption.
                    case "RTE":
                    case "áâÓ.Ãä.å.":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áâÓ.Ãä.å.";
                        }
                        else
                        {
                            TitalName = "RTE";
                        }
                        FieldName = "IsRTE";
                        break;
                    // "Gyan Sadhana" and "Gyan Setu" bind fields formed by removing the space from
                    // the label.
                    case "Gyan Sadhana":
                    case "ÞâÌ ÖâËÌâ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÞâÌ ÖâËÌâ";
                        }
                        else
                        {
                            TitalName = "Gyan Sadhana";
                        }
                        FieldName = "GyanSadhana";
                        break;
                    case "Gyan Setu":
                    case "ÞâÌ ÖëÈß":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÞâÌ ÖëÈß";
                        }
                        else
                        {
                            TitalName = "Gyan Setu";
                        }
                        FieldName = "GyanSetu";
                        break;
                    case "Namolakshmi":
                    case "ÌÑíÔxÑä":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÌÑíÔxÑä";
                        }
                        else
                        {
                            TitalName = "Namolakshmi";
                        }
                        FieldName = "Namolakshmi";
                        break;
                    // Matching uses the case labels. The title strings assigned below are separate
                    // text and differ from those labels, so changing a title does not change what
                    // is matched.
                    case "Namo Saraswati":
                    case "ÌÑí ÖÓsÕÈä":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "ÌÑí ÖÓÖÕÈä";
                        }
                        else
                        {
                            TitalName = "Namo saraswati";
                        }
                        FieldName = "NamoSaraswati";
                        break;
                    // This is the last case. A caption that reaches the end of the switch without
                    // a match keeps the empty strings set before it, and no error is logged, so a
                    // mistyped caption fails silently.
                    case "APAARID":
                    case "áÍâÓáâåÅä":
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            TitalName = "áÍâÓáâåÅä";
                        }
                        else
                        {
                            TitalName = "APAARID";
                        }
                        FieldName = "APAARID";
                        break;
                }
            }
            catch (Exception Ex)
            {
                // Logs with the form's Name and this method's signature. The false argument is
                // passed unchanged to ErrorLog.
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

    }
}
