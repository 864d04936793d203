/*
 * Maps a grid column label to two values stored on the form: a data column name in FieldName and a
 * display title in TitalName. The label can be the English text or the alternate-language text.
 * ArrangeGridOrder first clears both values. Each switch case then accepts either spelling of one
 * label, picks the title spelling from the cached LngId setting and writes a fixed column name. A
 * label that matches no case leaves both values empty, and any exception is logged rather than
 * raised, so empty strings after the call mean that no column was resolved.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
namespace VidyalayaWin
{
    public partial class EmployeeUserReport : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_Find, EventMng_AfterViewOk
    {
        /// <summary>
        /// Returns nothing; its result is left in FieldName and TitalName. Matching is exact and
        /// case-sensitive, so "surname" in lower case, or a label with an extra or missing space,
        /// falls through every case. A null _Field also matches no case, because a string switch
        /// compares null against each constant without throwing, so both values stay empty.
        /// </summary>
        private void ArrangeGridOrder(string _Field)
        {
            // The try block covers the whole lookup. The step most likely to fail is reading
            // AppGlobel.Cache["LngId"]: if that entry comes back null, the ToString call in the
            // matched case throws.
            try
            {
                // Both outputs are reset before matching so that a value from an earlier call
                // never survives an unmatched label. Each case assigns TitalName before FieldName,
                // so a failure while reading LngId leaves both values empty here rather than half
                // filled.
                FieldName = "";
                TitalName = "";
                // Each column has at least two case labels that share one body: the English label
                // and the alternate-language label. Whichever one arrives, FieldName is the same.
                // TitalName depends only on the language setting, not on which label was passed
                // in. For example, passing the English "Name" while LngId is "2" still yields the
                // alternate-language title, with FieldName "name".
                switch (_Field)
                {
                    // Worked example: _Field "Surname" with LngId set to anything other than "2"
                    // gives TitalName "surname" in lower case and FieldName "surname". The English
                    // title is not always a copy of the case label.
                    case "Surname":
                    case "áÃ»":
                        // Only the exact string "2" selects the alternate-language title. Every
                        // other LngId value gets the English title, and this same test is repeated
                        // in every case below.
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "áÃ»"; } else { TitalName = "surname"; }
                        FieldName = "surname";
                        break;
                    case "Name":
                    case "ÌâÑ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ÌâÑ"; } else { TitalName = "Name"; }
                        FieldName = "name";
                        break;
                    case "Father":
                    case "ãÍÈâÌïç ÌâÑ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ãÍÈâÌïç ÌâÑ"; } else { TitalName = "Father"; }
                        FieldName = "father";
                        break;

                    // The three English name entries map to separate Eng-suffixed columns rather
                    // than to the surname, name and father columns set above.
                    case "English Surname":
                    case "áï½ýë‘ áÃ»":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "áï½ýë‘ áÃ»"; } else { TitalName = "English Surname"; }
                        FieldName = "csurnameEng";
                        break;
                    case "English Name":
                    case "áï½ýë‘ ÌâÑ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "áï½ýë‘ ÌâÑ"; } else { TitalName = "English Name"; }
                        FieldName = "cnameEng";
                        break;
                    case "English Father":
                    case "áï½ýë‘ ãÍÈâÌïç ÌâÑ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "áï½ýë‘ ãÍÈâÌïç ÌâÑ"; } else { TitalName = "English Father"; }
                        FieldName = "cfatherEng";
                        break;

                    case "Paybill code":
                    case "ÍëÒãÏÔ »âëÅ":
                        // The English title here is written without a space ("PaybillCode"),
                        // although the case label has one, and the column is iCodeNo. The same
                        // kind of gap between label and title recurs for Short Name ("ShortName")
                        // and Blood Group ("BloodGroup").
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ÍëÒãÏÔ »âëÅ"; } else { TitalName = "PaybillCode"; }
                        FieldName = "iCodeNo";
                        break;
                    case "Short Name":
                    case "Ãç»çï ÌâÑ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "Ãç»çï ÌâÑ"; } else { TitalName = "ShortName"; }
                        FieldName = "sortName";
                        break;
                    case "Employee Type":
                    case "»Ñô¿âÓäÌâë Íý»âÓ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "»Ñô¿âÓäÌâë Íý»âÓ"; } else { TitalName = "Employee Type"; }
                        FieldName = "EmpType";
                        break;
                    case "Designation":
                    case "Úâë}âë":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "Úâë}âë"; } else { TitalName = "Designation"; }
                        FieldName = "Designation";
                        break;

                    // The three qualification entries map to ID-suffixed columns: KQualificationID
                    // and its Edu and Pro variants. They do not map to columns named like the
                    // labels.
                    case "Qualification":
                    case "ÔâÒ»âÈ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ÔâÒ»âÈ"; } else { TitalName = "Qualification"; }
                        FieldName = "KQualificationID";
                        break;
                    case "Educational Qualification":
                    case "×ìÜãÇ» ÔâÒ»âÈ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "×ìÜãÇ» ÔâÒ»âÈ"; } else { TitalName = "Educational Qualification"; }
                        FieldName = "KQualificationEduID";
                        break;
                    case "Professional Qualification":
                    case "vÒÕÖâãÒ» ÔâÒ»âÈ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "vÒÕÖâãÒ» ÔâÒ»âÈ"; } else { TitalName = "Professional Qualification"; }
                        FieldName = "KQualificationProID";
                        break;

                    // Religion and Sex map to columns of the same name. Category is the exception:
                    // both its English title and its column are written "Categary", matching each
                    // other rather than the case label.
                    case "Religion":
                    case "ËÑô":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ËÑô"; } else { TitalName = "Religion"; }
                        FieldName = "Religion";
                        break;
                    case "Sex":
                    case "ÁâÈ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ÁâÈ"; } else { TitalName = "Sex"; }
                        FieldName = "Sex";
                        break;
                    case "Category":
                    case "»ëÃë½Óä":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "»ëÃë½Óä"; } else { TitalName = "Categary"; }
                        FieldName = "Categary";
                        break;

                    // The department, subject, caste and personal-detail entries that follow keep
                    // the same two-label pattern. Each sets a distinct column, except the Area
                    // entry noted below.
                    case "Employee Department":
                    case "ãÕÐâ½":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ãÕÐâ½"; } else { TitalName = "Employee Department"; }
                        FieldName = "EmpDepartment";
                        break;
                    case "Educational Main Subject":
                    case "×ìÜãÇ» ÑçKÒ ãÕØÒ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "×ìÜãÇ» ÑçKÒ ãÕØÒ"; } else { TitalName = "Educational Main Subject"; }
                        FieldName = "cMainSubjectEdu";
                        break;
                    case "Educational Sub Subject":
                    case "×ìÜãÇ» ½âìÇ ãÕØÒ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "×ìÜãÇ» ½âìÇ ãÕØÒ"; } else { TitalName = "Educational Sub Subject"; }
                        FieldName = "cSubSubjectEdu";
                        break;
                    case "Professional Main Subject":
                    case "vÒÕÖâãÒ» ÑçKÒ ãÕØÒ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "vÒÕÖâãÒ» ÑçKÒ ãÕØÒ"; } else { TitalName = "Professional Main Subject"; }
                        FieldName = "cMainSubjectPro";
                        break;
                    case "Professional Sub Subject":
                    case "vÒÕÖâãÒ» ½âìÇ ãÕØÒ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "vÒÕÖâãÒ» ½âìÇ ãÕØÒ"; } else { TitalName = "Professional Sub Subject"; }
                        FieldName = "cSubSubjectPro";
                        break;
                    case "Caste":
                    case "ÞâÈä":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ÞâÈä"; } else { TitalName = "Caste"; }
                        FieldName = "cCaste";
                        break;
                    case "Blood Group":
                    case "bÔÅ ½ýçÍ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "bÔÅ ½ýçÍ"; } else { TitalName = "BloodGroup"; }
                        FieldName = "BloodGroup";
                        break;
                    case "Birthdate":
                    case "ÁnÑ ÈâÓä¼":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ÁnÑ ÈâÓä¼"; } else { TitalName = "BirthDate"; }
                        FieldName = "IBirthdate";
                        break;
                    // Area and the later Present City entry both set FieldName to ccity_Pr. These
                    // two labels therefore resolve to the same column and differ only in the title
                    // they produce.
                    case "Area":
                    case "áëÓäÒâ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "áëÓäÒâ"; } else { TitalName = "Area"; }
                        FieldName = "ccity_Pr";
                        break;
                    case "Phone No":
                    case "ÎâëÌ ÌïÏÓ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ÎâëÌ ÌïÏÓ"; } else { TitalName = "Phone No"; }
                        FieldName = "CPhoneNo";
                        break;
                    // The English title is shortened to "No Of Dependent", while the case label
                    // reads "Number Of Depentents". The children entry below is shortened the same
                    // way, so callers should not expect TitalName to equal the label they passed.
                    case "Number Of Depentents":
                    case "áâËâãÓÈÌä ÖïKÒâ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "áâËâãÓÈÌä ÖïKÒâ"; } else { TitalName = "No Of Dependent"; }
                        FieldName = "INoOfDependent";
                        break;
                    case "Number of Children":
                    case "ÏâÛ»âëÌä ÖïKÒâ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ÏâÛ»âëÌä ÖïKÒâ"; } else { TitalName = "No Of Children"; }
                        FieldName = "INoOfChildren";
                        break;
                    case "Marriage Status":
                    case "ÔgÌãsÉãÈ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ÔgÌãsÉãÈ"; } else { TitalName = "Marriage Status"; }
                        FieldName = "bMerriage";
                        break;
                    // The date entries from Interview Date through Stop Pay Date each map to their
                    // own I-prefixed column. Retire Date returns the English title "Retier Date"
                    // and writes the column IRetiREDate, both exactly as spelled there.
                    case "Interview Date":
                    case "ånÃÓvÒç ÈâÓä¼":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ånÃÓvÒç ÈâÓä¼"; } else { TitalName = "Interview Date"; }
                        FieldName = "IInterviewDate";
                        break;
                    case "Appointment Date":
                    case "ãÌÑÇç» ÈâÓä¼":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ãÌÑÇç» ÈâÓä¼"; } else { TitalName = "Appointment Date"; }
                        FieldName = "IAppointmentDate";
                        break;
                    case "Job Join Date":
                    case "Ìí»Óä ÁíÅâÒâ ÈâÓä¼":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "Ìí»Óä ÁíÅâÒâ ÈâÓä¼"; } else { TitalName = "Job Join Date"; }
                        FieldName = "IJobJoinDate";
                        break;
                    case "School Join Date":
                    case "×âÛâ ÁíÅâÒâ ÈâÓä¼":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "×âÛâ ÁíÅâÒâ ÈâÓä¼"; } else { TitalName = "School Join Date"; }
                        FieldName = "ISchoolJoinDate";
                        break;
                    case "Leaving Date":
                    case "ÀíÅÒâ ÈâÓä¼":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ÀíÅÒâ ÈâÓä¼"; } else { TitalName = "Leaving Date"; }
                        FieldName = "ILeavingDate";
                        break;
                    case "Retire Date":
                    case "áâ½ÛÌä ×âÛ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "áâ½ÛÌä ×âÛ"; } else { TitalName = "Retier Date"; }
                        FieldName = "IRetiREDate";
                        break;
                    case "Stop Pay Date":
                    case "sÃâëÍ ÍëÒ ÈâÓä¼":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "sÃâëÍ ÍëÒ ÈâÓä¼"; } else { TitalName = "Stop Pay Date"; }
                        FieldName = "IStopPayDate";
                        break;
                    // Reason Of Leaving returns the English title "Reason Of Leave" and the column
                    // CReasonOfLeave. Leaving Remark and the two school entries after it each set
                    // their own C-prefixed column.
                    case "Reason Of Leaving":
                    case "ÀíÅÒâ »âÓÇ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ÀíÅÒâ »âÓÇ"; } else { TitalName = "Reason Of Leave"; }
                        FieldName = "CReasonOfLeave";
                        break;
                    case "Leaving Remark":
                    case "ÀâëÅÒâÌä ÌâëïË":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ÀâëÅÒâÌä ÌâëïË"; } else { TitalName = "Leaving Remark"; }
                        FieldName = "CLeavingRemark";
                        break;
                    case "Previous School":
                    case "áâ½ÛÌä ×âÛâ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "áâ½ÛÌä ×âÛâ"; } else { TitalName = "Previous School"; }
                        FieldName = "CPreviousSchool";
                        break;
                    case "Join School":
                    case "ÁíÅâÒëÔ ×âÛâ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ÁíÅâÒëÔ ×âÛâ"; } else { TitalName = "Join School"; }
                        FieldName = "CJoinSchool";
                        break;
                    // The six surplus entries run from here through Surplus Remark, each with its
                    // own column. Surplus Join School Date writes CSurplusJoinSchool, and its
                    // English title drops the word Date.
                    case "Surplus Order Number":
                    case "ÎâÁÔ áíÅÓ ÌïÏÓ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ÎâÁÔ áíÅÓ ÌïÏÓ"; } else { TitalName = "Surplus Order No"; }
                        FieldName = "CSurplusOrderNo";
                        break;
                    case "Surplus Date":
                    // The alternate label here contains a double space. Because matching is exact,
                    // the incoming text must contain the same double space to reach this case.
                    case "ÎâÁÔ  ÈâÓä¼":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ÎâÁÔ  ÈâÓä¼"; } else { TitalName = "Surplus Date"; }
                        FieldName = "isurplusDate";
                        break;
                    case "Surplus Reason":
                    case "ÎâÁÔ »âÓÇ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ÎâÁÔ »âÓÇ"; } else { TitalName = "Surplus Reason"; }
                        FieldName = "cReasonOfSurplus";
                        break;
                    case "Paid Salary":
                    case "¿è»ÕëÔ Í½âÓ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "¿è»ÕëÔ Í½âÓ"; } else { TitalName = "Paid Salary"; }
                        FieldName = "iSurplusPaidSalary";
                        break;
                    case "Surplus Join School Date":
                    case "ÎâÁÔ ×âÛâ ÁâëÅÒâÌä ÈâÓä¼":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ÎâÁÔ ×âÛâ ÁâëÅÒâÌä ÈâÓä¼"; } else { TitalName = "Surplus Join School"; }
                        FieldName = "CSurplusJoinSchool";
                        break;
                    case "Surplus Remark":
                    case "ÎâÁÔ ÌâëïË":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ÎâÁÔ ÌâëïË"; } else { TitalName = "Surplus Remark"; }
                        FieldName = "CSurplusRemark";
                        break;

                    // In the pay and account entries that follow, many English titles add a "Code"
                    // suffix that the case label lacks. These are Budget Head, PF Category, Class,
                    // HRA Category, Type Of Post, Grade, DA Category, Professional Tax and GPF
                    // Schedule. GPF Opening keeps its label as its title.
                    case "GPF Number":
                    case "‘.Íä.áëÎ Ìï.":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "‘.Íä.áëÎ Ìï."; } else { TitalName = "GPF No"; }
                        FieldName = "CGPFNo";
                        break;
                    case "PAN Number":
                    case "ÍâÌ ÌïÏÓ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ÍâÌ ÌïÏÓ"; } else { TitalName = "PAN No"; }
                        FieldName = "CPANNo";
                        break;
                    case "Basic":
                    case "ÏëÂä»":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ÏëÂä»"; } else { TitalName = "Basic"; }
                        FieldName = "IBasic";
                        break;
                    case "Bank A/c. Number":
                    case "Ïëï» ¼âÈâ ÌïÏÓ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "Ïëï» ¼âÈâ ÌïÏÓ"; } else { TitalName = "Bank A/c. No"; }
                        FieldName = "CBankAcNo";
                        break;
                    // Increment Amount is the only entry with three labels: the English one and
                    // two alternate forms, the second being the first with one more word appended.
                    // All three produce the shorter alternate title when LngId is "2", so the
                    // longer form is accepted as input but never returned.
                    case "Increment Amount":
                    case "ån»ÓäÑënÃ":
                    case "ån»ÓäÑënÃ ÈâÓä¼":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ån»ÓäÑënÃ"; } else { TitalName = "Increment Amount"; }
                        FieldName = "iIncrementAmount";
                        break;
                    // Increment Month writes IIncrementMonth, a column separate from the increment
                    // amount above. Its alternate label is spelled differently from the three
                    // Increment Amount labels, so those labels never reach this case.
                    case "Increment Month":
                    case "ån»ýäÑënÃ ÑâÖ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ån»ýäÑënÃ ÑâÖ"; } else { TitalName = "Increment Month"; }
                        FieldName = "IIncrementMonth";
                        break;
                    case "Budget Head":
                    case "ÏÁëÃ ÚëÅ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ÏÁëÃ ÚëÅ"; } else { TitalName = "Budget Head Code"; }
                        FieldName = "BudgetHead";
                        break;
                    case "PF Category":
                    case "Íä.áëÎ. »ëÃë½Óä":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "Íä.áëÎ. »ëÃë½Óä"; } else { TitalName = "PF Category Code"; }
                        FieldName = "PFCategory";
                        break;
                    case "Class":
                    case "»ÔâÖ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "»ÔâÖ"; } else { TitalName = "Class Code"; }
                        FieldName = "Class";
                        break;
                    case "HRA Category":
                    case "áë¿.áâÓ.áë. »ëÃë½Óä":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "áë¿.áâÓ.áë. »ëÃë½Óä"; } else { TitalName = "HRA Category Code"; }
                        FieldName = "HRACategory";
                        break;
                    case "Type Of Post":
                    case "ÃâåÍ áâëÎ ÍâësÃ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ÃâåÍ áâëÎ ÍâësÃ"; } else { TitalName = "Type Of Post Code"; }
                        FieldName = "TypeOfPost";
                        break;
                    case "Grade":
                    case "½ýëÅ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "½ýëÅ"; } else { TitalName = "Grade Code"; }
                        FieldName = "Grade";
                        break;
                    case "DA Category":
                    case "Åä.áë. »ëÃë½Óä":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "Åä.áë. »ëÃë½Óä"; } else { TitalName = "DA Category Code"; }
                        FieldName = "DACategory";
                        break;
                    case "Professional Tax":
                    case "ÍâëýÎë×ÌÔ ÃëÜ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ÍâëýÎë×ÌÔ ÃëÜ"; } else { TitalName = "Professional Tax Code"; }
                        FieldName = "ProfessionalTax";
                        break;
                    case "GPF Schedule":
                    case "‘.Íä.áëÎ. ã×ÅÒçÔ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "‘.Íä.áëÎ. ã×ÅÒçÔ"; } else { TitalName = "GPF Schedule Code"; }
                        FieldName = "GPFSchedule";
                        break;
                    case "GPF Opening":
                    case "‘.Íä.áëÎ. áíÍÌäï½":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "‘.Íä.áëÎ. áíÍÌäï½"; } else { TitalName = "GPF Opening"; }
                        FieldName = "GPFOpening";
                        break;

                    // The present-address entries map to columns ending in _pr or _Pr. Present
                    // City shares ccity_Pr with Area. Present Phoneno writes cphoneno, a column
                    // name that differs only in letter case from CPhoneNo, which is set by Phone
                    // No.
                    case "Present Address -1":
                    case "ÚâÔÌç ÖÓÌâÑç-1":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ÚâÔÌç ÖÓÌâÑç-1"; } else { TitalName = "Present Address1"; }
                        FieldName = "cAddress1_pr";
                        break;
                    case "Present Address -2":
                    case "ÚâÔÌç ÖÓÌâÑç-2":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ÚâÔÌç ÖÓÌâÑç-2"; } else { TitalName = "Present Address2"; }
                        FieldName = "cAddress2_pr";
                        break;
                    case "Present City":
                    case "ÚâÔÌç ×ÚëÓ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ÚâÔÌç ×ÚëÓ"; } else { TitalName = "Present City"; }
                        FieldName = "ccity_Pr";
                        break;
                    case "Present District":
                    case "ÚâÔÌí ‘lÔí":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ÚâÔÌí ‘lÔí"; } else { TitalName = "Present District"; }
                        FieldName = "cDistrict_Pr";
                        break;
                    case "Present Pincode":
                    case "ÚâÔÌí ÍäÌ»íÅ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ÚâÔÌí ÍäÌ»íÅ"; } else { TitalName = "Present Pincode"; }
                        FieldName = "cpincode_Pr";
                        break;
                    case "Present Phoneno":
                    case "ÚâÔÌí ÎíÌÌï.":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ÚâÔÌí ÎíÌÌï."; } else { TitalName = "Present PhoneNo"; }
                        FieldName = "cphoneno";
                        break;

                    // The permanent-address entries use a _p or _P suffix. Their English labels
                    // read "Permenant", but the titles they return read "Parmanent", so feeding an
                    // English title back in as _Field matches no case.
                    case "Permenant Address1":
                    case "»âÒÑä ÖÓÌâÑç-1":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "»âÒÑä ÖÓÌâÑç-1"; } else { TitalName = "Parmanent Address1"; }
                        FieldName = "cAddress1_p";
                        break;
                    case "Permenant Address2":
                    case "»âÒÑä ÖÓÌâÑç-2":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "»âÒÑä ÖÓÌâÑç-2"; } else { TitalName = "Parmanent Address2"; }
                        FieldName = "cAddress2_p";
                        break;
                    case "Permenant City":
                    case "»âÒÑä ×ÚëÓ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "»âÒÑä ×ÚëÓ"; } else { TitalName = "Parmanent City"; }
                        FieldName = "cCity_p";
                        break;

                    case "Permenant District":
                    case "»âÒÑä ‘lÔí":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "»âÒÑä ‘lÔí"; } else { TitalName = "Parmanent District"; }
                        FieldName = "cDistrict_P";
                        break;
                    case "Permenant Pincode":
                    case "»âÒÑä ÍäÌ»íÅ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "»âÒÑä ÍäÌ»íÅ"; } else { TitalName = "Parmanent Pincode"; }
                        FieldName = "cPincode_p";
                        break;

                    // The contact and bank entries map to columns named almost exactly like their
                    // labels. Email returns the English title "E-mail", and IFSC Code returns its
                    // label unchanged.
                    case "Email":
                    case "å-ÑëÔ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "å-ÑëÔ"; } else { TitalName = "E-mail"; }
                        FieldName = "EmpEmail";
                        break;
                    case "MobileNo":
                    case "ÑíÏâåÔ Ìï.":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "ÑíÏâåÔ Ìï."; } else { TitalName = "Mobile No."; }
                        FieldName = "MobileNo";
                        break;
                    case "Bank Name":
                    case "Ïëï»Ìçï ÌâÑ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "Ïëï»Ìçï ÌâÑ"; } else { TitalName = "Bank Name"; }
                        FieldName = "BankName";
                        break;
                    case "IFSC Code":
                    case "áâå.áëÎ.Öä.»íÅ":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "áâå.áëÎ.Öä.»íÅ"; } else { TitalName = "IFSC Code"; }
                        FieldName = "IFSCCode";
                        break;
                    case "Bank Branch":
                    case "Ïëï» ×â¼â":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "Ïëï» ×â¼â"; } else { TitalName = "Bank Branch"; }
                        FieldName = "BankBranch";
                        break;

                    // The final entry accepts the English label "Adarchard No" but returns the
                    // title "AdharcardNo" and the column AdharcardNo, so the input and output
                    // spellings differ here as well.
                    case "Adarchard No":
                    case "áâËâÓ»âÅôÌï.":
                        if (AppGlobel.Cache["LngId"].ToString() == "2") { TitalName = "áâËâÓ»âÅôÌï."; } else { TitalName = "AdharcardNo"; }
                        FieldName = "AdharcardNo";
                        break;

                }


            }
            catch (Exception ex)
            {
                // A failure is passed to AuditHelperObj.ErrorLog with the form's Name, the current
                // method's signature and the exception, plus the literal false. The method then
                // returns normally, leaving FieldName and TitalName as they stood when the
                // exception occurred.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
    }
}
