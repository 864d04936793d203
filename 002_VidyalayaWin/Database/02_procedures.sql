-- Stored procedures and the function the program calls, in MariaDB 10.11 SQL (sql_mode=MSSQL).
-- Loaded after 01_schema.sql. Each procedure is written from what its caller passes and reads back;
-- the SQL Server stand-in calls them with the caller's named parameters (@rX -> rX or p_rX).
-- A procedure's last SELECT is the result set the caller reads (Tables[0]).

USE `Vidyalaya2026-2027`;

DELIMITER $$

-- 20261214 -> '14/12/2026'; 0 or a value that is no date -> ''.
DROP FUNCTION IF EXISTS fGetDateFromNumber $$
CREATE FUNCTION fGetDateFromNumber(p_num BIGINT) RETURNS VARCHAR(10) DETERMINISTIC
BEGIN
    IF p_num IS NULL THEN
        RETURN NULL;
    END IF;
    IF p_num < 10000101 OR p_num > 99991231 THEN
        RETURN '';
    END IF;
    RETURN CONCAT(LPAD(p_num MOD 100, 2, '0'), '/', LPAD(p_num DIV 100 MOD 100, 2, '0'), '/', p_num DIV 10000);
END $$

-- A grade string of a result setting: 'OM >= 90,A1;OM >= 75,A2;...;C' -> the grade of the first
-- step whose floor the mark reaches; an item without 'OM >= ' is the grade below every step.
DROP FUNCTION IF EXISTS fGradeFromString $$
CREATE FUNCTION fGradeFromString(p_grades VARCHAR(1000), p_mark DECIMAL(18,2)) RETURNS VARCHAR(255) DETERMINISTIC
BEGIN
    DECLARE v_i INT DEFAULT 1;
    DECLARE v_n INT;
    DECLARE v_item VARCHAR(255);
    DECLARE v_last VARCHAR(255);
    IF p_grades IS NULL OR TRIM(p_grades) = '' THEN
        RETURN '';
    END IF;
    SET v_n = LENGTH(p_grades) - LENGTH(REPLACE(p_grades, ';', '')) + 1;
    SET v_last = TRIM(SUBSTRING_INDEX(p_grades, ';', -1));
    WHILE v_i <= v_n DO
        SET v_item = TRIM(SUBSTRING_INDEX(SUBSTRING_INDEX(p_grades, ';', v_i), ';', -1));
        IF LOCATE('OM >= ', v_item) > 0 AND LOCATE(',', v_item) > 0 THEN
            IF p_mark >= CAST(TRIM(SUBSTRING(v_item, LOCATE('OM >= ', v_item) + 6,
                    LOCATE(',', v_item) - LOCATE('OM >= ', v_item) - 6)) AS DECIMAL(18,2)) THEN
                RETURN TRIM(SUBSTRING(v_item, LOCATE(',', v_item) + 1));
            END IF;
        ELSE
            RETURN v_last;
        END IF;
        SET v_i = v_i + 1;
    END WHILE;
    RETURN TRIM(SUBSTRING(v_item, LOCATE(',', v_item) + 1));
END $$

-- Attribute text as the code escapes it (SecurityElement.Escape) -> plain text.
DROP FUNCTION IF EXISTS fXmlText $$
CREATE FUNCTION fXmlText(p_text VARCHAR(4000)) RETURNS VARCHAR(4000) DETERMINISTIC
    RETURN REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(p_text, '&lt;', '<'), '&gt;', '>'), '&quot;', '"'), '&apos;', ''''), '&amp;', '&') $$

DELIMITER ;

DELIMITER $$

-- FeeReceipt (add mode): the receipt, its lines from @rXMl (<Table><FeeReceiptDetail FeeChoiceId='..'
-- FeeAmount='..'/></Table>), the penalty added to its fee choice, the student's paid amounts
-- recomputed from all receipt lines. Returns the new FeeReceiptId, or -101 when the receipt number
-- is taken in the receipt book (feeStructureId). Receipt number 0 takes the book's next number.
DROP PROCEDURE IF EXISTS spFeeReceiptAdd $$
CREATE PROCEDURE spFeeReceiptAdd(
    rDeptId BIGINT, rOrgId BIGINT, rfeeStructureId BIGINT, rSID BIGINT, rStdId BIGINT,
    rFeeReceiptNo BIGINT, rFeeReceiptDate BIGINT, rreceiptAmount DOUBLE, rFeeDiscountAmt DOUBLE,
    rCardCharge DECIMAL(18,2), rpayType VARCHAR(255), rBankledgerNo BIGINT, rBankName VARCHAR(255),
    rchequeNo VARCHAR(255), rChqDate BIGINT, rChqCity VARCHAR(255), rcancelRemark VARCHAR(1000),
    ramountInWord VARCHAR(1000), rBankSlipNo VARCHAR(255), rIsFeeGST INT, rCGST DOUBLE, rSGST DOUBLE,
    rAddUser BIGINT, rAddDate BIGINT, rEditUser BIGINT, rEditDate BIGINT,
    rPenaltyFeeAmount DOUBLE, rPenaltyFeeChoiceId BIGINT, rXMl LONGTEXT)
BEGIN
    DECLARE v_id BIGINT;
    DECLARE v_no BIGINT;
    DECLARE v_detail BIGINT;
    DECLARE v_i INT DEFAULT 1;
    DECLARE v_n INT;
    DECLARE v_choice BIGINT;
    DECLARE v_amount DECIMAL(18,2);
    DECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN ROLLBACK; RESIGNAL; END;

    START TRANSACTION;
    SET v_no = IFNULL(rFeeReceiptNo, 0);
    IF v_no = 0 THEN
        SELECT IFNULL(MAX(FeeReceiptNo), 0) + 1 INTO v_no FROM FeeReceipt WHERE feeStructureId = rfeeStructureId;
    END IF;
    IF EXISTS (SELECT 1 FROM FeeReceipt WHERE FeeReceiptNo = v_no AND feeStructureId = rfeeStructureId) THEN
        ROLLBACK;
        SELECT -101 AS FeeReceiptId;
    ELSE
        SELECT IFNULL(MAX(FeeReceiptId), 0) + 1 INTO v_id FROM FeeReceipt;
        INSERT INTO FeeReceipt (FeeReceiptId, deptId, orgId, feeStructureId, sId, stdId, FeeReceiptNo,
            FeeReceiptDate, ReceiptAmount, FeeDiscountAmt, CardCharge, payType, BankledgerNo, BankName,
            chequeNo, ChqDate, ChqCity, cancelRemark, amountInWord, BankSlipNo, IsFeeGST, CGST, SGST,
            AddUser, AddDate, EditUser, EditDate, BusRoot, PickupPoint)
        SELECT v_id, rDeptId, rOrgId, rfeeStructureId, rSID, rStdId, v_no,
            rFeeReceiptDate, rreceiptAmount, rFeeDiscountAmt, IFNULL(rCardCharge, 0), rpayType, rBankledgerNo, rBankName,
            rchequeNo, rChqDate, rChqCity, rcancelRemark, ramountInWord, rBankSlipNo, IFNULL(rIsFeeGST, 0), rCGST, rSGST,
            rAddUser, rAddDate, rEditUser, rEditDate,
            (SELECT S.BusRoot FROM Student S WHERE S.sId = rSID), (SELECT S.PickUpPoint FROM Student S WHERE S.sId = rSID);

        SET v_n = ExtractValue(rXMl, 'count(/Table/FeeReceiptDetail)');
        WHILE v_i <= v_n DO
            SET v_choice = CAST(NULLIF(TRIM(ExtractValue(rXMl, CONCAT('/Table/FeeReceiptDetail[', v_i, ']/@FeeChoiceId'))), '') AS SIGNED);
            SET v_amount = CAST(NULLIF(TRIM(ExtractValue(rXMl, CONCAT('/Table/FeeReceiptDetail[', v_i, ']/@FeeAmount'))), '') AS DECIMAL(18,2));
            IF IFNULL(v_amount, 0) > 0 THEN
                SELECT IFNULL(MAX(feeReceiptDetailId), 0) + 1 INTO v_detail FROM FeeReceiptDetail;
                INSERT INTO FeeReceiptDetail (feeReceiptDetailId, FeeReceiptId, FeeChoiceId, FeeAmount, AddUser, AddDate)
                VALUES (v_detail, v_id, v_choice, v_amount, rAddUser, rAddDate);
            END IF;
            SET v_i = v_i + 1;
        END WHILE;

        IF IFNULL(rPenaltyFeeAmount, 0) <> 0 AND IFNULL(rPenaltyFeeChoiceId, 0) <> 0 THEN
            UPDATE FeeChoice SET amount = IFNULL(amount, 0) + rPenaltyFeeAmount
            WHERE feeChoiceId = rPenaltyFeeChoiceId AND sId = rSID;
        END IF;
        UPDATE FeeChoice FC SET FC.paid = (SELECT IFNULL(SUM(D.FeeAmount), 0) FROM FeeReceiptDetail D WHERE D.FeeChoiceId = FC.feeChoiceId),
            FC.UpdatedDateTime = NOW()
        WHERE FC.sId = rSID;
        COMMIT;
        SELECT v_id AS FeeReceiptId;
    END IF;
END $$

-- StudentGR (add mode): the GR register row in Student and its StudentOtherDetails row. Returns the
-- new sId, or -101 when the GR number is taken in the department.
DROP PROCEDURE IF EXISTS spStudentGrAdd $$
CREATE PROCEDURE spStudentGrAdd(
    rGrno BIGINT, rUID VARCHAR(255), rFormNo BIGINT, rFeeCardNo BIGINT, rExSeatNo VARCHAR(255), rTempGr TINYINT,
    rSurName VARCHAR(255), rName VARCHAR(255), rFather VARCHAR(255), rMother VARCHAR(255),
    rSurNameEng VARCHAR(255), rNameEng VARCHAR(255), rFatherEng VARCHAR(255), rMotherEng VARCHAR(255),
    rSexId BIGINT, rReligionId BIGINT, rCaste VARCHAR(255), rCastInEng VARCHAR(255), rSubCaste VARCHAR(255),
    rSubCastInEng VARCHAR(255), rBirthDate BIGINT, rBirthPlace VARCHAR(255), rBirthTaluka VARCHAR(255),
    rBirthDist VARCHAR(255), rStateName VARCHAR(255), rBirthDateWord VARCHAR(500), rCatagoryId BIGINT,
    rPreviousSchool VARCHAR(255), rActive TINYINT, rInActiveDate BIGINT, rBLeft TINYINT, rAdmissionDate BIGINT,
    rAdmissionYear VARCHAR(255), rAdmissionStandard BIGINT, rNoOfAttempt INT, rCurrentStandardAdmissionDate BIGINT,
    rCurrentYear VARCHAR(255), rStdId BIGINT, rDivId BIGINT, rRollNo BIGINT, rDateOfLeaving BIGINT,
    rLeftYear VARCHAR(255), rLeftStandard BIGINT, rINACTIVEREASON VARCHAR(500), rReasonOfLeave VARCHAR(500),
    rProgress VARCHAR(255), rConduct VARCHAR(255), rAttandance INT, rAttandanceOutOf INT, rLcNo BIGINT,
    rLcBookNo VARCHAR(255), rLcDate BIGINT, rLcRemark VARCHAR(500), rLCCOPY BIGINT, rMinority TINYINT,
    rIsRTE TINYINT, rOldGrNo BIGINT, rScholarshipCatagoryId BIGINT, rModeOfTransport VARCHAR(255),
    rStudentBankName VARCHAR(255), rPreviousschoolTypeId BIGINT, rBloodgroupId BIGINT,
    rStudentBankAccountNo VARCHAR(255), rBankAccountHolderName VARCHAR(255), rRemark1 VARCHAR(500),
    rStudentBankBranch VARCHAR(255), rStudentEmail VARCHAR(255), rMobileNo VARCHAR(255),
    rFatherMobileNo VARCHAR(255), rMotherMobileNo VARCHAR(255), rSUID VARCHAR(255), rPenNo VARCHAR(255),
    rAddress1 VARCHAR(500), rAddress2 VARCHAR(500), rArea VARCHAR(255), rCity VARCHAR(255), rDist VARCHAR(255),
    rPincode VARCHAR(255), rPhone VARCHAR(255), rBusShift VARCHAR(255), rBus VARCHAR(255), rBusRoot VARCHAR(255),
    rPickUpPoint VARCHAR(255), rPhotoPath VARCHAR(500), rOfficeAddress1 VARCHAR(500), rOfficeAddress2 VARCHAR(500),
    rOfficeArea VARCHAR(255), rOfficeCity VARCHAR(255), rOfficeDist VARCHAR(255), rOfficepincode VARCHAR(255),
    rOfficePhone VARCHAR(255), rFatherName VARCHAR(255), rFatherAge TINYINT, rFatherOccupationId VARCHAR(255),
    rFatherQualificationId VARCHAR(255), rMotherName VARCHAR(255), rMotherAge TINYINT,
    rMotherOccupationId VARCHAR(255), rMotherQualificationId VARCHAR(255), rRelationName VARCHAR(255),
    rRelationAge TINYINT, rRelationOccupationId VARCHAR(255), rRelationQualificationId VARCHAR(255),
    rRelationId VARCHAR(255), rRelationName2 VARCHAR(255), rRelationAge2 TINYINT,
    rRelationOccupationId2 VARCHAR(255), rRelationQualificationId2 VARCHAR(255), rRelationId2 VARCHAR(255),
    rIncome DOUBLE, rHostel TINYINT, rHostelName VARCHAR(255), rHostelRoomno VARCHAR(255), rEarDefect TINYINT,
    rThroatDefect TINYINT, rEyeDefect TINYINT, rHandicaptDefect TINYINT, rOverseaseDefect TINYINT,
    rOtherDefect TINYINT, rHeight DOUBLE, rWeight DOUBLE, rHobbyId1 VARCHAR(255), rHobbyId2 VARCHAR(255),
    rDefectRemark VARCHAR(500), rAddUser BIGINT, rAddDate BIGINT, rEditUser BIGINT, rEditDate BIGINT,
    rDeptId BIGINT, rOrgId BIGINT, rIFSCCode VARCHAR(255), rADHARCARDNO VARCHAR(255), rRTEAppNo VARCHAR(255),
    rRTEBankName VARCHAR(255), rAbhaNo VARCHAR(255), rGyanSadhana TINYINT, rGyanSetu TINYINT,
    rNamolakshmi TINYINT, rNamoSaraswati TINYINT, rAPAARID BIGINT)
BEGIN
    DECLARE v_sid BIGINT;
    DECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN ROLLBACK; RESIGNAL; END;

    START TRANSACTION;
    IF EXISTS (SELECT 1 FROM Student WHERE deptId = rDeptId AND grno = rGrno) THEN
        ROLLBACK;
        SELECT -101 AS sId;
    ELSE
        SELECT IFNULL(MAX(sId), 0) + 1 INTO v_sid FROM Student;
        INSERT INTO Student (sId, grno, UID, FormNo, feeCardNo, exSeatNo, tempGr, surname, name, father, mother,
            surnameEng, NameEng, FatherEng, MotherEng, sexId, ReligionId, caste, CastInEng, subcaste, SubCastInEng,
            birthdate, birthPlace, birthTaluka, birthDist, StateName, birthDateWord, catagoryId, previousSchool,
            ACTIVE, inActiveDate, bLeft, AdmissionDate, admissionyear, AdmissionStandard, noOfAttempt,
            currentStandardAdmissionDate, CurrentYear, stdId, divId, rollno, dateofleaving, leftYear, leftStandard,
            INACTIVEREASON, ReasonOfLeave, Progress, Conduct, attandance, attandanceOutOf, LcNo, LCBOOKNO, lcDate,
            lcRemark, LCCOPY, minority, IsRTE, oldGrno, Scholarshipcatagoryid, ModeOfTransport, StudentBankName,
            previousschooltypeId, bloodgroupId, StudentBankAccountNo, BankAccountHolder, Remark1, StudentBankBranch,
            StudentEmail, MobileNo, FatherMobileNo, MotherMobileNo, SUID, PENNo, address1, address2, Area, city,
            Dist, pincode, phone, BusShift, Bus, BusRoot, PickUpPoint, photoPath, officeAddress1, officeAddress2,
            OfficeArea, officeCity, officeDist, officepincode, officePhone, fatherName, fatherAge,
            fatherOccupationId, fatherQualificationId, MotherName, motherAge, motherOccupationId,
            motherQualificationId, relationName, relationAge, relationOccupationId, relationQualificationId,
            relationId, relationName2, relationAge2, relationOccupationId2, relationQualificationId2, relationId2,
            Income, hostel, hostelName, hostelRoomno, earDefect, ThroatDefect, eyeDefect, handicaptDefect,
            overseaseDefect, otherDefect, height, weight, hobbyId1, hobbyId2, defectRemark, addUser, AddDate,
            EditUser, EditDate, deptId, orgId, GyanSadhana, GyanSetu, Namolakshmi, NamoSaraswati, APAARID)
        VALUES (v_sid, rGrno, rUID, rFormNo, rFeeCardNo, rExSeatNo, rTempGr, rSurName, rName, rFather, rMother,
            rSurNameEng, rNameEng, rFatherEng, rMotherEng, rSexId, rReligionId, rCaste, rCastInEng, rSubCaste, rSubCastInEng,
            rBirthDate, rBirthPlace, rBirthTaluka, rBirthDist, rStateName, rBirthDateWord, rCatagoryId, rPreviousSchool,
            rActive, rInActiveDate, rBLeft, rAdmissionDate, rAdmissionYear, rAdmissionStandard, rNoOfAttempt,
            rCurrentStandardAdmissionDate, rCurrentYear, rStdId, rDivId, rRollNo, rDateOfLeaving, rLeftYear, rLeftStandard,
            rINACTIVEREASON, rReasonOfLeave, rProgress, rConduct, rAttandance, rAttandanceOutOf, rLcNo, rLcBookNo, rLcDate,
            rLcRemark, rLCCOPY, rMinority, rIsRTE, rOldGrNo, rScholarshipCatagoryId, rModeOfTransport, rStudentBankName,
            rPreviousschoolTypeId, rBloodgroupId, rStudentBankAccountNo, rBankAccountHolderName, rRemark1, rStudentBankBranch,
            rStudentEmail, rMobileNo, rFatherMobileNo, rMotherMobileNo, rSUID, rPenNo, rAddress1, rAddress2, rArea, rCity,
            rDist, rPincode, rPhone, rBusShift, rBus, rBusRoot, rPickUpPoint, rPhotoPath, rOfficeAddress1, rOfficeAddress2,
            rOfficeArea, rOfficeCity, rOfficeDist, rOfficepincode, rOfficePhone, rFatherName, rFatherAge,
            rFatherOccupationId, rFatherQualificationId, rMotherName, rMotherAge, rMotherOccupationId,
            rMotherQualificationId, rRelationName, rRelationAge, rRelationOccupationId, rRelationQualificationId,
            rRelationId, rRelationName2, rRelationAge2, rRelationOccupationId2, rRelationQualificationId2, rRelationId2,
            rIncome, rHostel, rHostelName, rHostelRoomno, rEarDefect, rThroatDefect, rEyeDefect, rHandicaptDefect,
            rOverseaseDefect, rOtherDefect, rHeight, rWeight, rHobbyId1, rHobbyId2, rDefectRemark, rAddUser, rAddDate,
            rEditUser, rEditDate, rDeptId, rOrgId, rGyanSadhana, rGyanSetu, rNamolakshmi, rNamoSaraswati, rAPAARID);
        DELETE FROM StudentOtherDetails WHERE Sid = v_sid;
        INSERT INTO StudentOtherDetails (Sid, IFSCCode, ADHARCARDNO, RTEAppNo, RTEBankName, AbhaNo)
        VALUES (v_sid, rIFSCCode, rADHARCARDNO, rRTEAppNo, rRTEBankName, rAbhaNo);
        COMMIT;
        SELECT v_sid AS sId;
    END IF;
END $$

-- StudentEnquiryForm (add and edit): inserts the enquiry @rId (returns 1) or updates it (returns 2).
DROP PROCEDURE IF EXISTS spStudentEnquiryAdd $$
CREATE PROCEDURE spStudentEnquiryAdd(
    rId BIGINT, rEnquiryNo BIGINT, rEnquiryDate BIGINT, rStdId BIGINT, rSurName VARCHAR(255), rName VARCHAR(255),
    rFather VARCHAR(255), rMother VARCHAR(255), rSurNameEng VARCHAR(255), rNameEng VARCHAR(255),
    rFatherEng VARCHAR(255), rMotherEng VARCHAR(255), rSexId BIGINT, rBirthDate BIGINT, rPreviousSchool VARCHAR(255),
    rStatusId BIGINT, rCounselorName VARCHAR(255), rRemark VARCHAR(1000), rEmail VARCHAR(255), rMobileNo VARCHAR(255),
    rAddress VARCHAR(1000), rArea VARCHAR(255), rCity VARCHAR(255), rFollowUpDate BIGINT, rDist VARCHAR(255),
    rTaluka VARCHAR(255), rAddUser BIGINT, rAddDate BIGINT, rEditUser BIGINT, rEditDate BIGINT, rDeptId BIGINT,
    rOrgId BIGINT)
BEGIN
    DECLARE v_id BIGINT;
    DECLARE v_no BIGINT;
    SET v_id = IFNULL(rId, 0);
    IF v_id > 0 AND EXISTS (SELECT 1 FROM studentEnquiry WHERE Id = v_id) THEN
        UPDATE studentEnquiry SET EnquiryNo = rEnquiryNo, EnquiryDate = rEnquiryDate, stdId = rStdId,
            Surname = rSurName, name = rName, Fathername = rFather, Mothername = rMother, SurnameEng = rSurNameEng,
            NameEng = rNameEng, FatherNameEng = rFatherEng, MotherNameEng = rMotherEng, SexId = rSexId,
            Birthdate = rBirthDate, PreviousSchool = rPreviousSchool, StatusId = rStatusId,
            CounselorName = rCounselorName, Remark = rRemark, Email = rEmail, MobileNo = rMobileNo,
            Address = rAddress, Area = rArea, City = rCity, FollowUpDate = rFollowUpDate, District = rDist,
            Taluka = rTaluka, EditUser = rEditUser, EditDate = rEditDate, deptId = rDeptId, orgId = rOrgId
        WHERE Id = v_id;
        SELECT 2 AS Result;
    ELSE
        IF v_id <= 0 THEN
            SELECT IFNULL(MAX(Id), 0) + 1 INTO v_id FROM studentEnquiry;
        END IF;
        SET v_no = IFNULL(rEnquiryNo, 0);
        IF v_no = 0 THEN
            SELECT IFNULL(MAX(EnquiryNo), 0) + 1 INTO v_no FROM studentEnquiry WHERE deptId = rDeptId;
        END IF;
        INSERT INTO studentEnquiry (Id, EnquiryNo, EnquiryDate, stdId, Surname, name, Fathername, Mothername,
            SurnameEng, NameEng, FatherNameEng, MotherNameEng, SexId, Birthdate, PreviousSchool, StatusId,
            CounselorName, Remark, Email, MobileNo, Address, Area, City, FollowUpDate, District, Taluka,
            AddUser, AddDate, EditUser, EditDate, deptId, orgId)
        VALUES (v_id, v_no, rEnquiryDate, rStdId, rSurName, rName, rFather, rMother,
            rSurNameEng, rNameEng, rFatherEng, rMotherEng, rSexId, rBirthDate, rPreviousSchool, rStatusId,
            rCounselorName, rRemark, rEmail, rMobileNo, rAddress, rArea, rCity, rFollowUpDate, rDist, rTaluka,
            rAddUser, rAddDate, rEditUser, rEditDate, rDeptId, rOrgId);
        SELECT 1 AS Result;
    END IF;
END $$

-- ItemIssueStudent (add mode): the issue (itemIssue, SourceTypeId from the form, empId = the
-- student's sId) and its lines from @rXMl (<Table><ItemIssueDetail itemId Qty remark ToLocation/>).
-- Returns the new ItemIssueId.
DROP PROCEDURE IF EXISTS spItemIssuetoStudentAdd $$
CREATE PROCEDURE spItemIssuetoStudentAdd(
    rDeptId BIGINT, rOrgId BIGINT, ritemissueDate BIGINT, rEmpID BIGINT, rAddUser BIGINT, rAddDate BIGINT,
    rEditUser BIGINT, rEditDate BIGINT, rFromLocationId BIGINT, rSourceTypeId INT, ritemIssueCode VARCHAR(255),
    rXMl LONGTEXT)
BEGIN
    DECLARE v_id BIGINT;
    DECLARE v_i INT DEFAULT 1;
    DECLARE v_n INT;
    DECLARE v_row VARCHAR(100);
    DECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN ROLLBACK; RESIGNAL; END;

    START TRANSACTION;
    SELECT IFNULL(MAX(ItemIssueId), 0) + 1 INTO v_id FROM itemIssue;
    INSERT INTO itemIssue (ItemIssueId, DEPTId, orgId, itemIssueDate, empId, AddUser, AddDate, EditUser, EditDate,
        FromLocationId, SourceTypeId, itemIssueCode)
    VALUES (v_id, rDeptId, rOrgId, ritemissueDate, rEmpID, rAddUser, rAddDate, rEditUser, rEditDate,
        rFromLocationId, rSourceTypeId, IF(IFNULL(ritemIssueCode, '') = '', CAST(v_id AS CHAR), ritemIssueCode));
    SET v_n = ExtractValue(rXMl, 'count(/Table/ItemIssueDetail)');
    WHILE v_i <= v_n DO
        SET v_row = CONCAT('/Table/ItemIssueDetail[', v_i, ']/@');
        INSERT INTO itemIssueDetail (itemIssueId, itemId, Qty, remark, ToLocation, adduser, adddate)
        VALUES (v_id, CAST(NULLIF(ExtractValue(rXMl, CONCAT(v_row, 'itemId')), '') AS SIGNED),
            CAST(NULLIF(ExtractValue(rXMl, CONCAT(v_row, 'Qty')), '') AS DECIMAL(18,2)),
            fXmlText(ExtractValue(rXMl, CONCAT(v_row, 'remark'))), fXmlText(ExtractValue(rXMl, CONCAT(v_row, 'ToLocation'))),
            rAddUser, rAddDate);
        SET v_i = v_i + 1;
    END WHILE;
    COMMIT;
    SELECT v_id AS ItemIssueId;
END $$

-- DailyPresence: one dpr row per student of @rXMl (<Table><DailyPresence SId Present appliedForLeave
-- LeaveTypeNo/>) for the date and shift. Rows already there for those students, date and shift are
-- replaced and keep their RowId (the presence sheet's number); a new sheet takes the department's
-- next RowId.
DROP PROCEDURE IF EXISTS pDprAdd $$
CREATE PROCEDURE pDprAdd(
    rDeptId BIGINT, rOrgId INT, rAddUser BIGINT, rAddDate BIGINT, rStdId BIGINT, rDivId BIGINT, rEmpId BIGINT,
    rShiftId INT, rReadDate BIGINT, rXMl LONGTEXT)
BEGIN
    DECLARE v_rowid BIGINT;
    DECLARE v_dprid BIGINT;
    DECLARE v_i INT DEFAULT 1;
    DECLARE v_n INT;
    DECLARE v_sid BIGINT;
    DECLARE v_row VARCHAR(100);
    DECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN ROLLBACK; RESIGNAL; END;

    START TRANSACTION;
    SET v_n = ExtractValue(rXMl, 'count(/Table/DailyPresence)');
    SET v_rowid = NULL;
    WHILE v_i <= v_n AND v_rowid IS NULL DO
        SET v_sid = CAST(NULLIF(ExtractValue(rXMl, CONCAT('/Table/DailyPresence[', v_i, ']/@SId')), '') AS SIGNED);
        SELECT MIN(RowId) INTO v_rowid FROM dpr
        WHERE sid = v_sid AND ReadDate = rReadDate AND ShiftId = rShiftId AND DEPTID = rDeptId;
        SET v_i = v_i + 1;
    END WHILE;
    IF v_rowid IS NULL THEN
        SELECT IFNULL(MAX(RowId), 0) + 1 INTO v_rowid FROM dpr WHERE DEPTID = rDeptId;
    END IF;
    SET v_i = 1;
    WHILE v_i <= v_n DO
        SET v_row = CONCAT('/Table/DailyPresence[', v_i, ']/@');
        SET v_sid = CAST(NULLIF(ExtractValue(rXMl, CONCAT(v_row, 'SId')), '') AS SIGNED);
        DELETE FROM dpr WHERE sid = v_sid AND ReadDate = rReadDate AND ShiftId = rShiftId AND DEPTID = rDeptId;
        SELECT IFNULL(MAX(DprId), 0) + 1 INTO v_dprid FROM dpr;
        INSERT INTO dpr (DprId, RowId, orgId, DEPTID, StdId, sid, Present, ReadDate, EmpId, AddUser, AddDate,
            EditUser, EditDate, appliedForLeave, LeaveTypeNo, ShiftId, WebUpdateFlg)
        VALUES (v_dprid, v_rowid, rOrgId, rDeptId, rStdId, v_sid,
            IFNULL(CAST(NULLIF(ExtractValue(rXMl, CONCAT(v_row, 'Present')), '') AS SIGNED), 0),
            rReadDate, rEmpId, rAddUser, rAddDate, 0, 0,
            IFNULL(CAST(NULLIF(ExtractValue(rXMl, CONCAT(v_row, 'appliedForLeave')), '') AS SIGNED), 0),
            IFNULL(CAST(NULLIF(ExtractValue(rXMl, CONCAT(v_row, 'LeaveTypeNo')), '') AS SIGNED), 0),
            rShiftId, 0);
        SET v_i = v_i + 1;
    END WHILE;
    COMMIT;
    SELECT v_rowid AS RowId;
END $$

-- One row of the export log (ModMain.CreateExcelExportLog, frmAdminUtility) that frmExportLogDetails lists.
DROP PROCEDURE IF EXISTS pExcelExportLogAdd $$
CREATE PROCEDURE pExcelExportLogAdd(
    rOrgId INT, rDeptId INT, rUserCode BIGINT, rDataBaseName VARCHAR(255), rExportScreenName VARCHAR(255),
    rExportDate DATETIME)
BEGIN
    DECLARE v_id BIGINT;
    SELECT IFNULL(MAX(id), 0) + 1 INTO v_id FROM ttExcelExportLog;
    INSERT INTO ttExcelExportLog (id, OrgId, DeptId, UserCode, DatabaseName, ExportScreenName, ExportDate)
    VALUES (v_id, rOrgId, rDeptId, rUserCode, rDataBaseName, rExportScreenName, IFNULL(rExportDate, NOW()));
    SELECT v_id AS id;
END $$

DELIMITER ;

DELIMITER $$

-- GenerateMarkEntry (procedure mode): for the standard's mark settings of the exam (one subject when
-- @rSubId > 0), a markEntry row for every student holding that subject in subChoice (of the division
-- when @DivId > 0): new rows start present with 0 marks; existing rows take the setting's maximum,
-- order and the student's choice, and a dropped subject (choice 0) has its marks cleared.
DROP PROCEDURE IF EXISTS MarkEntryGenerate $$
CREATE PROCEDURE MarkEntryGenerate(p_StdId BIGINT, p_ExamId BIGINT, p_DeptId BIGINT, p_DivId BIGINT, rSubId BIGINT)
BEGIN
    DECLARE v_today INT DEFAULT CAST(DATE_FORMAT(CURDATE(), '%Y%m%d') AS SIGNED);
    DECLARE v_id BIGINT;

    UPDATE markEntry ME
    INNER JOIN markSetting MS ON MS.stdId = ME.stdId AND MS.examId = ME.examId AND MS.subId = ME.subId
    INNER JOIN subChoice SC ON SC.sId = ME.sid AND SC.subId = ME.subId AND SC.stdId = ME.stdId
    SET ME.choice = SC.choice, ME.subOrder = MS.subOrder, ME.maxiMark = MS.maxi, ME.EditDate = v_today,
        ME.obtain = IF(IFNULL(SC.choice, 0) = 0, 0, ME.obtain)
    WHERE ME.stdId = p_StdId AND ME.examId = p_ExamId AND (IFNULL(rSubId, 0) = 0 OR ME.subId = rSubId)
      AND (IFNULL(p_DivId, 0) = 0 OR ME.sid IN (SELECT S.sId FROM Student S WHERE S.divId = p_DivId));

    SELECT IFNULL(MAX(markEntryId), 0) INTO v_id FROM markEntry;
    INSERT INTO markEntry (markEntryId, stdId, examId, subId, Present, sid, obtain, maxiMark, choice, deptId, orgId,
        subOrder, adduser, adddate)
    SELECT v_id + ROW_NUMBER() OVER (ORDER BY SC.sId, MS.subId), p_StdId, p_ExamId, MS.subId, 1, SC.sId, 0, MS.maxi,
        SC.choice, p_DeptId, (SELECT D.orgId FROM Department D WHERE D.deptId = p_DeptId LIMIT 1), MS.subOrder, 0, v_today
    FROM markSetting MS
    INNER JOIN subChoice SC ON SC.stdId = MS.stdId AND SC.subId = MS.subId
    WHERE MS.stdId = p_StdId AND MS.examId = p_ExamId AND (IFNULL(rSubId, 0) = 0 OR MS.subId = rSubId)
      AND (IFNULL(p_DivId, 0) = 0 OR SC.sId IN (SELECT S.sId FROM Student S WHERE S.divId = p_DivId))
      AND NOT EXISTS (SELECT 1 FROM markEntry ME WHERE ME.sid = SC.sId AND ME.examId = p_ExamId AND ME.subId = MS.subId);
    SELECT ROW_COUNT() AS Added;
END $$

-- GenerateSubjectChoice (procedure mode): for the standard (every standard of the department when
-- @StdId = 0), a subChoice row (choice 1) for each of its students and each subject set for it
-- (one subject when @rSubId > 0) that the student does not have yet. Existing choices stay.
DROP PROCEDURE IF EXISTS SubjectChoiceGenerate $$
CREATE PROCEDURE SubjectChoiceGenerate(p_StdId BIGINT, p_DeptId BIGINT, rSubId BIGINT)
BEGIN
    DECLARE v_id BIGINT;
    SELECT IFNULL(MAX(subChoiceId), 0) INTO v_id FROM subChoice;
    INSERT INTO subChoice (subChoiceId, sId, stdId, deptId, choice, subId)
    SELECT v_id + ROW_NUMBER() OVER (ORDER BY S.sId, SS.subId), S.sId, S.stdId, S.deptId, 1, SS.subId
    FROM Standard STD
    INNER JOIN subSetting SS ON SS.stdId = STD.stdId AND SS.deptId = p_DeptId
    INNER JOIN Student S ON S.stdId = STD.stdId
    WHERE STD.deptId = p_DeptId AND (IFNULL(p_StdId, 0) = 0 OR STD.stdId = p_StdId)
      AND (IFNULL(rSubId, 0) = 0 OR SS.subId = rSubId)
      AND NOT EXISTS (SELECT 1 FROM subChoice SC WHERE SC.sId = S.sId AND SC.subId = SS.subId);
    SELECT ROW_COUNT() AS Added;
END $$

-- GenerateFeeOther (procedure mode): for the department's active students (of the standard and
-- division when given; RTE students only when the 'RTE Student Fee Generation' setting is on), a
-- FeeChoice row for every fee setting of the student's standard that the student does not have yet
-- (chosen when the fee is compulsory, the setting's amount and schedule date); then each transport
-- fee (fee head code 1001 in the language @lngId) not yet paid on any receipt takes the fee of the
-- student's pick-up point.
DROP PROCEDURE IF EXISTS sp_FeeGeneratation $$
CREATE PROCEDURE sp_FeeGeneratation(p_StdId BIGINT, p_DivId BIGINT, p_lngId BIGINT, p_DeptId BIGINT)
BEGIN
    DECLARE v_id BIGINT;
    DECLARE v_rte INT DEFAULT 0;
    DECLARE v_today INT DEFAULT CAST(DATE_FORMAT(CURDATE(), '%Y%m%d') AS SIGNED);

    SELECT IFNULL(MAX(CAST(IFNULL(CS.ItemValue, C.ItemValue) AS SIGNED)), 0) INTO v_rte
    FROM ConfigurationMaster C
    LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id AND CS.SOURCEID = p_DeptId
    WHERE C.ItemKey = 'RTE Student Fee Generation';

    DROP TEMPORARY TABLE IF EXISTS tmpFeeStudent;
    CREATE TEMPORARY TABLE tmpFeeStudent AS
    SELECT S.sId, S.stdId, S.deptId, S.PickUpPoint FROM Student S
    WHERE IFNULL(S.ACTIVE, 0) = 1 AND S.deptId = p_DeptId
      AND (IFNULL(p_StdId, 0) = 0 OR S.stdId = p_StdId) AND (IFNULL(p_DivId, 0) = 0 OR S.divId = p_DivId)
      AND (v_rte <> 0 OR IFNULL(S.IsRTE, 0) = 0);

    SELECT IFNULL(MAX(feeChoiceId), 0) INTO v_id FROM FeeChoice;
    INSERT INTO FeeChoice (feeChoiceId, sId, stdId, deptId, choice, feeSettingId, amount, exemption, paid,
        scheduleDate, UpdatedDateTime, addDate, addUser)
    SELECT v_id + ROW_NUMBER() OVER (ORDER BY T.sId, FS.feeSettingId), T.sId, T.stdId, T.deptId,
        IF(IFNULL(FS.compulsory, 0) <> 0, 1, 0), FS.feeSettingId, IFNULL(FS.Amount, 0), 0, 0,
        FS.scheduleDate, NOW(), v_today, 0
    FROM tmpFeeStudent T
    INNER JOIN FeeSetting FS ON FS.stdId = T.stdId AND FS.deptId = p_DeptId
    WHERE NOT EXISTS (SELECT 1 FROM FeeChoice FC WHERE FC.sId = T.sId AND FC.feeSettingId = FS.feeSettingId AND FC.deptId = p_DeptId);

    UPDATE FeeChoice FC
    INNER JOIN tmpFeeStudent T ON T.sId = FC.sId
    INNER JOIN FeeSetting FS ON FS.feeSettingId = FC.feeSettingId
    INNER JOIN mstFee F ON F.Id = FS.feeId
    INNER JOIN mstFeeHead H ON H.id = F.feeHeadId AND H.codeNo = 1001 AND H.lngid = p_lngId
    INNER JOIN mstPickUpPoint P ON P.cDesc = T.PickUpPoint
    SET FC.amount = P.pickupPointFee
    WHERE FC.deptId = p_DeptId AND P.pickupPointFee IS NOT NULL
      AND NOT EXISTS (SELECT 1 FROM FeeReceiptDetail D WHERE D.FeeChoiceId = FC.feeChoiceId);

    DROP TEMPORARY TABLE IF EXISTS tmpFeeStudent;
    SELECT 1 AS Result;
END $$

-- GenerateFeeOther's fee update: the paid amount of the department's fee choices (of the standard
-- and division when given) is rebuilt from the receipt lines.
DROP PROCEDURE IF EXISTS sp_FeeUpdate $$
CREATE PROCEDURE sp_FeeUpdate(p_StdId BIGINT, p_DivId BIGINT, p_lngId BIGINT, p_DeptId BIGINT)
BEGIN
    UPDATE FeeChoice FC
    INNER JOIN Student S ON S.sId = FC.sId
    SET FC.paid = (SELECT IFNULL(SUM(D.FeeAmount), 0) FROM FeeReceiptDetail D WHERE D.FeeChoiceId = FC.feeChoiceId)
    WHERE FC.deptId = p_DeptId AND (IFNULL(p_StdId, 0) = 0 OR FC.stdId = p_StdId)
      AND (IFNULL(p_DivId, 0) = 0 OR S.divId = p_DivId);
    SELECT 1 AS Result;
END $$

DELIMITER ;

DELIMITER $$

-- A mark's digits in words, as the result's mark-in-words column shows them: 75 -> 'Seven Five'.
DROP FUNCTION IF EXISTS fDigitWords $$
CREATE FUNCTION fDigitWords(p_mark DECIMAL(18,2)) RETURNS VARCHAR(255) DETERMINISTIC
BEGIN
    DECLARE v_digits VARCHAR(40) DEFAULT CAST(ABS(ROUND(p_mark, 0)) AS CHAR);
    DECLARE v_words VARCHAR(255) DEFAULT '';
    DECLARE v_i INT DEFAULT 1;
    IF p_mark IS NULL THEN
        RETURN '';
    END IF;
    WHILE v_i <= LENGTH(v_digits) DO
        SET v_words = CONCAT(v_words, IF(v_i > 1, ' ', ''), ELT(CAST(SUBSTRING(v_digits, v_i, 1) AS UNSIGNED) + 1,
            'Zero', 'One', 'Two', 'Three', 'Four', 'Five', 'Six', 'Seven', 'Eight', 'Nine'));
        SET v_i = v_i + 1;
    END WHILE;
    RETURN IF(ROUND(p_mark, 0) < 0, CONCAT('Negative ', v_words), v_words);
END $$

-- GenerateResult (procedure mode) for the result @rResultId of the standard (one division when
-- @rDivId > 0). For every student and every subject of the result setting: the marks of the
-- result's exams (markEntry), each weighted by resultWeightage, scaled to the subject's maximum
-- (rounded unless the setting reports decimals) into resultEntry with the subject grade, the mark in
-- words, presence and the student's subject choice. Then per student finalResult: totals of the
-- included chosen subjects, percentage, PASS/FAIL (a subject under its minimum fails), whether the
-- result is shown with grade and rank; then the rank (by percentage, among passed students in rank
-- of the division, or of the standard when IsStdWisePR) and the percentile (share of students with
-- a lower total).
DROP PROCEDURE IF EXISTS GenerateResult $$
CREATE PROCEDURE GenerateResult(rStdId BIGINT, rDivId BIGINT, rResultId BIGINT)
BEGIN
    DECLARE v_today INT DEFAULT CAST(DATE_FORMAT(CURDATE(), '%Y%m%d') AS SIGNED);
    DECLARE v_id BIGINT;
    DECLARE v_stdwise INT DEFAULT 0;
    DECLARE v_showgrade INT DEFAULT 0;
    DECLARE v_showrank INT DEFAULT 0;
    DECLARE v_std BIGINT;
    DECLARE v_done INT DEFAULT 0;
    DECLARE curStd CURSOR FOR
        SELECT DISTINCT RS.stdId FROM ResultSetting RS WHERE RS.resultId = rResultId
          AND (IFNULL(rDivId, 0) = 0 OR RS.stdId IN (SELECT D.stdId FROM Division D WHERE D.divId = rDivId));
    DECLARE CONTINUE HANDLER FOR NOT FOUND SET v_done = 1;

    -- no standard chosen: every standard the result is set for
    IF IFNULL(rStdId, 0) = 0 THEN
        SET @@max_sp_recursion_depth = GREATEST(@@max_sp_recursion_depth, 1);
        OPEN curStd;
        std_loop: LOOP
            FETCH curStd INTO v_std;
            IF v_done = 1 THEN
                LEAVE std_loop;
            END IF;
            CALL GenerateResult(v_std, rDivId, rResultId);
        END LOOP;
        CLOSE curStd;
    ELSE

    SELECT IFNULL(MAX(IsStdWisePR), 0), IFNULL(MAX(SHOWGRADE), 0), IFNULL(MAX(SHOWRANKNO), 0)
    INTO v_stdwise, v_showgrade, v_showrank
    FROM ResultSetting WHERE resultId = rResultId AND stdId = rStdId;

    DROP TEMPORARY TABLE IF EXISTS tmpResStudent;
    CREATE TEMPORARY TABLE tmpResStudent AS
    SELECT S.sId, S.deptId, S.orgId, S.divId, CAST(NULL AS SIGNED) AS finalResultId, 0 AS pend
    FROM Student S WHERE S.stdId = rStdId AND (IFNULL(rDivId, 0) = 0 OR S.divId = rDivId);

    -- subject marks: weighted maximum (TW) and weighted obtained marks (TWR) over the result's exams
    DROP TEMPORARY TABLE IF EXISTS tmpResSubject;
    CREATE TEMPORARY TABLE tmpResSubject AS
    SELECT T.sId, T.deptId, T.orgId, RS.subId, RS.Maxi, RS.Mini, RS.SiddhiMaxi, RS.KrupaMaxi, RS.specialMaxi,
        RS.miniForGrace, RS.Include, RS.showInMarksheet, RS.subOrder, RS.ReportwithDecimal, RS.ShowSubGrade,
        RS.SubGradeString,
        SUM(CASE WHEN MS.stdId IS NOT NULL THEN MS.maxi * W.weightage / 100 END) AS TW,
        SUM(CASE WHEN MS.stdId IS NULL THEN NULL WHEN IFNULL(RS.ReportwithDecimal, 0) = 1
            THEN IFNULL(ME.obtain, 0) * W.weightage / 100 ELSE ROUND(IFNULL(ME.obtain, 0) * W.weightage / 100, 0) END) AS TWR,
        COUNT(ME.sid) AS nMarks,
        SUM(CASE WHEN ME.sid IS NOT NULL AND ME.Present = 0 THEN 1 ELSE 0 END) AS nAbsent,
        MAX(CASE WHEN ME.Present = 0 AND ME.choice = 1 THEN 1 ELSE 0 END) AS pend,
        CAST(NULL AS DECIMAL(18,2)) AS obtain, CAST(NULL AS SIGNED) AS choice
    FROM tmpResStudent T
    INNER JOIN ResultSetting RS ON RS.resultId = rResultId AND RS.stdId = rStdId
    LEFT JOIN resultWeightage W ON W.resultId = rResultId AND W.stdId = rStdId
    LEFT JOIN markEntry ME ON ME.sid = T.sId AND ME.subId = RS.subId AND ME.examId = W.examId AND ME.stdId = rStdId
    LEFT JOIN markSetting MS ON MS.stdId = ME.stdId AND MS.examId = ME.examId AND MS.subId = ME.subId
    GROUP BY T.sId, RS.ROWId;

    UPDATE tmpResSubject X SET
        X.obtain = CASE WHEN IFNULL(X.TW, 0) = 0 THEN 0 WHEN IFNULL(X.ReportwithDecimal, 0) = 1
            THEN X.Maxi * X.TWR / X.TW ELSE ROUND(X.Maxi * X.TWR / X.TW, 0) END,
        X.choice = (SELECT MAX(SC.choice) FROM subChoice SC WHERE SC.sId = X.sId AND SC.subId = X.subId AND SC.stdId = rStdId);

    -- the student's finalResult id: the one there, else the next free ones
    UPDATE tmpResStudent T SET
        T.finalResultId = (SELECT MIN(FR.finalResultId) FROM finalResult FR
            WHERE FR.resultId = rResultId AND FR.sid = T.sId AND FR.deptId = T.deptId),
        T.pend = IFNULL((SELECT MAX(X.pend) FROM tmpResSubject X WHERE X.sId = T.sId), 0);
    SELECT IFNULL(MAX(finalResultId), 0) INTO v_id FROM finalResult;
    DROP TEMPORARY TABLE IF EXISTS tmpResNewId;
    CREATE TEMPORARY TABLE tmpResNewId AS
    SELECT sId, v_id + ROW_NUMBER() OVER (ORDER BY sId) AS newId FROM tmpResStudent WHERE finalResultId IS NULL;
    UPDATE tmpResStudent T INNER JOIN tmpResNewId N ON N.sId = T.sId SET T.finalResultId = N.newId;

    UPDATE resultEntry RE
    INNER JOIN tmpResSubject X ON X.sId = RE.sid AND X.subId = RE.subId AND X.deptId = RE.deptId
    INNER JOIN tmpResStudent T ON T.sId = X.sId
    SET RE.stdId = rStdId, RE.finalResultId = T.finalResultId, RE.obtain = X.obtain, RE.Maxi = X.Maxi,
        RE.mini = X.Mini, RE.SiddhiMaxi = X.SiddhiMaxi, RE.KrupaMaxi = X.KrupaMaxi, RE.SpecialMaxi = X.specialMaxi,
        RE.miniForGrace = X.miniForGrace, RE.include = X.Include, RE.showInMarksheet = X.showInMarksheet,
        RE.orgId = X.orgId, RE.subOrder = X.subOrder, RE.ReportwithDecimal = X.ReportwithDecimal,
        RE.present = IF(X.nMarks = 0 OR X.nAbsent > 0, 0, 1), RE.choice = X.choice
    WHERE RE.resultId = rResultId;

    SELECT IFNULL(MAX(resultEntryId), 0) INTO v_id FROM resultEntry;
    INSERT INTO resultEntry (resultEntryId, stdId, resultId, finalResultId, subId, sid, obtain, Maxi, mini, SiddhiMaxi,
        KrupaMaxi, SpecialMaxi, miniForGrace, include, showInMarksheet, orgId, deptId, subOrder, ReportwithDecimal,
        AddDate, AddUser, present, choice)
    SELECT v_id + ROW_NUMBER() OVER (ORDER BY X.sId, X.subOrder, X.subId), rStdId, rResultId, T.finalResultId, X.subId,
        X.sId, X.obtain, X.Maxi, X.Mini, X.SiddhiMaxi, X.KrupaMaxi, X.specialMaxi, X.miniForGrace, X.Include,
        X.showInMarksheet, X.orgId, X.deptId, X.subOrder, X.ReportwithDecimal, v_today, 0,
        IF(X.nMarks = 0 OR X.nAbsent > 0, 0, 1), X.choice
    FROM tmpResSubject X INNER JOIN tmpResStudent T ON T.sId = X.sId
    WHERE NOT EXISTS (SELECT 1 FROM resultEntry RE WHERE RE.sid = X.sId AND RE.resultId = rResultId
        AND RE.subId = X.subId AND RE.deptId = X.deptId);

    UPDATE resultEntry RE INNER JOIN tmpResSubject X ON X.sId = RE.sid AND X.subId = RE.subId AND X.deptId = RE.deptId
    SET RE.showSubGrade = IF(X.ShowSubGrade = '1', 1, 0),
        RE.subGrade = IF(IFNULL(RE.choice, 0) = 0 OR IFNULL(X.ShowSubGrade, '') <> '1', '', fGradeFromString(X.SubGradeString, RE.obtain)),
        RE.markInword = IF(IFNULL(RE.choice, 0) = 0, '', fDigitWords(RE.obtain))
    WHERE RE.resultId = rResultId;

    -- finalResult: totals of the included, chosen subjects
    DROP TEMPORARY TABLE IF EXISTS tmpResTotal;
    CREATE TEMPORARY TABLE tmpResTotal AS
    SELECT T.sId, T.deptId, T.orgId, T.finalResultId, T.pend,
        SUM(CASE WHEN RE.include = 1 AND RE.choice = 1 THEN RE.Maxi END) AS TotalMark,
        SUM(CASE WHEN RE.include = 1 AND RE.choice = 1 THEN RE.obtain END) AS TotalObtain,
        SUM(CASE WHEN RE.include = 1 AND RE.choice = 1 THEN RE.obtainSiddhi END) AS totalSiddhi,
        SUM(CASE WHEN RE.include = 1 AND RE.choice = 1 THEN RE.obtainKrupa END) AS totalKrupa,
        SUM(CASE WHEN RE.include = 1 AND RE.choice = 1 THEN RE.obtainSpecial END) AS totalSpecial,
        SUM(CASE WHEN RE.include = 1 AND RE.choice = 1 THEN RE.mini END) AS totalMiniMark,
        MAX(CASE WHEN RE.include = 1 AND RE.choice = 1 AND IFNULL(RE.obtain, 0) + IFNULL(RE.obtainSiddhi, 0)
            + IFNULL(RE.obtainSpecial, 0) + IFNULL(RE.obtainKrupa, 0) < IFNULL(RE.mini, 0) THEN 1 ELSE 0 END) AS failed
    FROM tmpResStudent T
    LEFT JOIN resultEntry RE ON RE.sid = T.sId AND RE.resultId = rResultId AND RE.deptId = T.deptId
    GROUP BY T.sId;

    UPDATE finalResult FR INNER JOIN tmpResTotal X ON X.finalResultId = FR.finalResultId
    SET FR.TotalMark = X.TotalMark, FR.TotalObtain = X.TotalObtain, FR.totalSiddhi = X.totalSiddhi,
        FR.totalKrupa = X.totalKrupa, FR.totalSpecial = X.totalSpecial, FR.totalMiniMark = X.totalMiniMark,
        FR.stdId = rStdId, FR.percentage = IF(IFNULL(X.TotalMark, 0) = 0, 0, ROUND(100 * X.TotalObtain / X.TotalMark, 2)),
        FR.includeInRank = IF(X.pend = 1, 0, 1), FR.pending = IF(FR.pending = 1, 1, 0),
        FR.IsReTest = IF(FR.IsReTest = 1, 1, 0), FR.orgId = X.orgId, FR.EditDate = v_today, FR.EditUser = 0;
    INSERT INTO finalResult (finalResultId, sid, TotalMark, TotalObtain, totalSiddhi, totalKrupa, totalSpecial,
        totalMiniMark, stdId, resultId, percentage, includeInRank, pending, IsReTest, deptId, orgId)
    SELECT X.finalResultId, X.sId, X.TotalMark, X.TotalObtain, X.totalSiddhi, X.totalKrupa, X.totalSpecial,
        X.totalMiniMark, rStdId, rResultId, IF(IFNULL(X.TotalMark, 0) = 0, 0, ROUND(100 * X.TotalObtain / X.TotalMark, 2)),
        IF(X.pend = 1, 0, 1), 0, 0, X.deptId, X.orgId
    FROM tmpResTotal X WHERE NOT EXISTS (SELECT 1 FROM finalResult FR WHERE FR.finalResultId = X.finalResultId);

    UPDATE finalResult FR INNER JOIN tmpResTotal X ON X.finalResultId = FR.finalResultId
    SET FR.SHOWRESULTGRADE = v_showgrade, FR.SHOWRESULTRANK = v_showrank,
        FR.status = IF(IFNULL(FR.pending, 0) = 1, FR.status, IF(X.failed = 1, 'FAIL', 'PASS'));

    -- rank and percentile, over the division (or the standard) of active students
    DROP TEMPORARY TABLE IF EXISTS tmpResRank;
    CREATE TEMPORARY TABLE tmpResRank AS
    SELECT FR.finalResultId,
        CASE WHEN IFNULL(FR.IsReTest, 0) = 0 AND IFNULL(FR.pending, 0) <> 1 AND FR.includeInRank = 1 AND FR.status = 'PASS'
            THEN RANK() OVER (PARTITION BY IF(v_stdwise = 1, 0, S.divId),
                IFNULL(FR.IsReTest, 0) = 0 AND IFNULL(FR.pending, 0) <> 1 AND FR.includeInRank = 1 AND FR.status = 'PASS'
                ORDER BY IFNULL(FR.IsSiddhiMark, 0), FR.percentage DESC)
            ELSE 0 END AS rankno,
        ROUND(100 * (SELECT COUNT(*) FROM finalResult F2 INNER JOIN Student S2 ON S2.sId = F2.sid
                WHERE F2.resultId = rResultId AND F2.deptId = FR.deptId AND IFNULL(F2.IsReTest, 0) = 0 AND S2.ACTIVE = 1
                  AND S2.stdId = rStdId AND (v_stdwise = 1 OR S2.divId = S.divId)
                  AND ROUND(F2.TotalObtain, 0) < FR.TotalObtain)
            / NULLIF((SELECT COUNT(*) FROM finalResult F3 INNER JOIN Student S3 ON S3.sId = F3.sid
                WHERE F3.resultId = rResultId AND F3.deptId = FR.deptId AND S3.ACTIVE = 1
                  AND S3.stdId = rStdId AND (v_stdwise = 1 OR S3.divId = S.divId)), 0), 2) AS percentile
    FROM finalResult FR INNER JOIN Student S ON S.sId = FR.sid
    WHERE FR.resultId = rResultId AND S.stdId = rStdId AND S.ACTIVE = 1
      AND FR.deptId IN (SELECT T.deptId FROM tmpResStudent T);
    UPDATE finalResult FR INNER JOIN tmpResStudent T ON T.finalResultId = FR.finalResultId SET FR.rankno = 0, FR.percentile = 0;
    UPDATE finalResult FR INNER JOIN tmpResRank R ON R.finalResultId = FR.finalResultId
    SET FR.rankno = R.rankno, FR.percentile = IFNULL(R.percentile, 0);

    DROP TEMPORARY TABLE IF EXISTS tmpResRank;
    DROP TEMPORARY TABLE IF EXISTS tmpResTotal;
    DROP TEMPORARY TABLE IF EXISTS tmpResNewId;
    DROP TEMPORARY TABLE IF EXISTS tmpResSubject;
    SELECT COUNT(*) AS Students FROM tmpResStudent;
    DROP TEMPORARY TABLE IF EXISTS tmpResStudent;
    END IF;
END $$

-- GenerateResult's primary marksheet (result settings marked IsAsPerPrimary): the term's
-- ExamPrimaryMarksheet rows of the standard (of the division when @rDivId > 0) are rebuilt, one per
-- student with a generated result for the term.
DROP PROCEDURE IF EXISTS GenerateExamPrimaryMarksheet $$
CREATE PROCEDURE GenerateExamPrimaryMarksheet(rResultId BIGINT, rStdId BIGINT, rDivId BIGINT)
BEGIN
    DELETE FROM ExamPrimaryMarksheet
    WHERE TermId = rResultId AND stdid = rStdId
      AND (IFNULL(rDivId, 0) = 0 OR sid IN (SELECT S.sId FROM Student S WHERE S.divId = rDivId));
    INSERT INTO ExamPrimaryMarksheet (sid, stdid, TermId)
    SELECT DISTINCT FR.sid, rStdId, rResultId
    FROM finalResult FR INNER JOIN Student S ON S.sId = FR.sid
    WHERE FR.resultId = rResultId AND S.stdId = rStdId AND (IFNULL(rDivId, 0) = 0 OR S.divId = rDivId);
    SELECT ROW_COUNT() AS Added;
END $$

DELIMITER ;

DELIMITER $$

-- frmAdminUtility's fee web export, sheet 1: one row per fee line of the receipts (of the receipt
-- book, department, standard and receipt date when given; 0 = all). The first column is the line's
-- id (not exported). A single column Result = -1 reports a failure.
DROP PROCEDURE IF EXISTS FeeReceiptSummaryForWebGet $$
CREATE PROCEDURE FeeReceiptSummaryForWebGet(rFeeStructureId INT, rDeptid INT, rStdId INT, rFeeReceiptDate BIGINT)
BEGIN
    DECLARE EXIT HANDLER FOR SQLEXCEPTION SELECT -1 AS Result;
    SELECT D.feeReceiptDetailId, S.grno AS GRNo, CONCAT_WS(' ', S.surname, S.name, S.father) AS StudentName,
        STD.stdName AS Standard, DV.divName AS Division, FST.stOrgName AS ReceiptBook, FR.FeeReceiptNo AS ReceiptNo,
        fGetDateFromNumber(FR.FeeReceiptDate) AS ReceiptDate, FR.payType AS PayType, F.cDesc AS FeeName,
        D.FeeAmount AS FeeAmount, FR.ReceiptAmount AS ReceiptAmount
    FROM FeeReceipt FR
    INNER JOIN FeeReceiptDetail D ON D.FeeReceiptId = FR.FeeReceiptId
    INNER JOIN Student S ON S.sId = FR.sId
    LEFT JOIN Standard STD ON STD.stdId = S.stdId
    LEFT JOIN Division DV ON DV.divId = S.divId
    LEFT JOIN FeeStructure FST ON FST.feeStructureId = FR.feeStructureId
    LEFT JOIN FeeChoice FC ON FC.feeChoiceId = D.FeeChoiceId
    LEFT JOIN FeeSetting FS ON FS.feeSettingId = FC.feeSettingId
    LEFT JOIN mstFee F ON F.Id = FS.feeId
    WHERE IFNULL(D.FeeAmount, 0) <> 0
      AND (IFNULL(rFeeStructureId, 0) = 0 OR FR.feeStructureId = rFeeStructureId)
      AND (IFNULL(rDeptid, 0) = 0 OR FR.deptId = rDeptid)
      AND (IFNULL(rStdId, 0) = 0 OR S.stdId = rStdId)
      AND (IFNULL(rFeeReceiptDate, 0) = 0 OR FR.FeeReceiptDate = rFeeReceiptDate)
    ORDER BY FR.FeeReceiptDate, FR.FeeReceiptNo, D.feeReceiptDetailId;
END $$

-- The same export, sheet 2: the optional fees (fee settings not compulsory) of each student, whether
-- chosen, with amount, exemption, paid and balance. The first column is the choice's id.
DROP PROCEDURE IF EXISTS OptionalFeeSummaryForWebGet $$
CREATE PROCEDURE OptionalFeeSummaryForWebGet(rFeeStructureId INT, rDeptid INT, rStdId INT)
BEGIN
    DECLARE EXIT HANDLER FOR SQLEXCEPTION SELECT -1 AS Result;
    SELECT FC.feeChoiceId, S.grno AS GRNo, CONCAT_WS(' ', S.surname, S.name, S.father) AS StudentName,
        STD.stdName AS Standard, DV.divName AS Division, FST.stOrgName AS ReceiptBook, F.cDesc AS FeeName,
        IF(FC.choice = 1, 'Yes', 'No') AS Chosen, IFNULL(FC.amount, 0) AS Amount, IFNULL(FC.exemption, 0) AS Exemption,
        IFNULL(FC.paid, 0) AS Paid, IFNULL(FC.amount, 0) - IFNULL(FC.exemption, 0) - IFNULL(FC.paid, 0) AS Balance
    FROM FeeChoice FC
    INNER JOIN FeeSetting FS ON FS.feeSettingId = FC.feeSettingId
    INNER JOIN Student S ON S.sId = FC.sId
    LEFT JOIN Standard STD ON STD.stdId = S.stdId
    LEFT JOIN Division DV ON DV.divId = S.divId
    LEFT JOIN FeeStructure FST ON FST.feeStructureId = FS.FeeStructureId
    LEFT JOIN mstFee F ON F.Id = FS.feeId
    WHERE IFNULL(FS.compulsory, 0) = 0
      AND (IFNULL(rFeeStructureId, 0) = 0 OR FS.FeeStructureId = rFeeStructureId)
      AND (IFNULL(rDeptid, 0) = 0 OR FC.deptId = rDeptid)
      AND (IFNULL(rStdId, 0) = 0 OR S.stdId = rStdId)
    ORDER BY STD.stdOrder, S.divId, S.grno, F.orderIndex;
END $$

-- TimeTable's sync: the periods of @rXMLDoc (<Table><TimeTable Id TimeTableSchemaId EmpId DivId SubId
-- DayNo DayOrder LockNo LockColour .../></Table>) are written into ttTimeTable by schema, division,
-- day and period: teacher, subject and lock updated, a missing period added with its day's name (DayNo 1 is
-- Sunday, as the screen names the days; the free-teacher report reads it). Returns '1'.
DROP PROCEDURE IF EXISTS pTimeTableAdd $$
CREATE PROCEDURE pTimeTableAdd(rOrgGroupId BIGINT, rXMLDoc LONGTEXT)
BEGIN
    DECLARE v_i INT DEFAULT 1;
    DECLARE v_n INT;
    DECLARE v_row VARCHAR(100);
    DECLARE v_code BIGINT;
    DECLARE v_div BIGINT;
    DECLARE v_day BIGINT;
    DECLARE v_order BIGINT;
    DECLARE v_emp BIGINT;
    DECLARE v_sub BIGINT;
    DECLARE v_lock BIGINT;
    DECLARE v_colour VARCHAR(255);
    DECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN ROLLBACK; SELECT '0' AS Result; END;

    START TRANSACTION;
    SET v_n = ExtractValue(rXMLDoc, 'count(/Table/TimeTable)');
    WHILE v_i <= v_n DO
        SET v_row = CONCAT('/Table/TimeTable[', v_i, ']/@');
        SET v_code = CAST(NULLIF(ExtractValue(rXMLDoc, CONCAT(v_row, 'TimeTableSchemaId')), '') AS SIGNED);
        SET v_div = CAST(NULLIF(ExtractValue(rXMLDoc, CONCAT(v_row, 'DivId')), '') AS SIGNED);
        SET v_day = CAST(NULLIF(ExtractValue(rXMLDoc, CONCAT(v_row, 'DayNo')), '') AS SIGNED);
        SET v_order = CAST(NULLIF(ExtractValue(rXMLDoc, CONCAT(v_row, 'DayOrder')), '') AS SIGNED);
        SET v_emp = IFNULL(CAST(NULLIF(ExtractValue(rXMLDoc, CONCAT(v_row, 'EmpId')), '') AS SIGNED), 0);
        SET v_sub = IFNULL(CAST(NULLIF(ExtractValue(rXMLDoc, CONCAT(v_row, 'SubId')), '') AS SIGNED), 0);
        SET v_lock = CAST(NULLIF(ExtractValue(rXMLDoc, CONCAT(v_row, 'LockNo')), '') AS SIGNED);
        SET v_colour = fXmlText(ExtractValue(rXMLDoc, CONCAT(v_row, 'LockColour')));
        IF EXISTS (SELECT 1 FROM ttTimeTable WHERE TimeTableCode = v_code AND divId = v_div AND dayno = v_day AND dayOrder = v_order) THEN
            UPDATE ttTimeTable SET empId = v_emp, subId = v_sub, lockno = v_lock, lockColour = v_colour
            WHERE TimeTableCode = v_code AND divId = v_div AND dayno = v_day AND dayOrder = v_order;
        ELSE
            INSERT INTO ttTimeTable (TimeTableCode, divId, stdId, deptId, orgId, dayno, DayName, dayOrder, empId, subId, lockno, lockColour)
            SELECT v_code, v_div, D.stdId, D.deptId, D.orgId, v_day, ELT(v_day, 'Sunday', 'Monday', 'Tuesday', 'Wednesday', 'Thursday', 'Friday', 'Saturday'),
                v_order, v_emp, v_sub, v_lock, v_colour
            FROM (SELECT 1 AS one) X LEFT JOIN Division D ON D.divId = v_div LIMIT 1;
        END IF;
        SET v_i = v_i + 1;
    END WHILE;
    COMMIT;
    SELECT '1' AS Result;
END $$

-- VersionUtility's employee update: each <EmployeeMaster Id .../> of @rXmlDoc rewrites its employee's
-- row of sStudent.tEmployeeMaster (the attributes name the columns).
DROP PROCEDURE IF EXISTS pEmployeeMasterUpdate $$
CREATE PROCEDURE pEmployeeMasterUpdate(rXmlDoc LONGTEXT)
BEGIN
    DECLARE v_i INT DEFAULT 1;
    DECLARE v_row VARCHAR(100);
    WHILE v_i <= ExtractValue(rXmlDoc, 'count(/Table/EmployeeMaster)') DO
        SET v_row = CONCAT('/Table/EmployeeMaster[', v_i, ']/@');
        UPDATE sStudent.tEmployeeMaster SET
            FirstName = fXmlText(ExtractValue(rXmlDoc, CONCAT(v_row, 'FirstName'))),
            LastName = fXmlText(ExtractValue(rXmlDoc, CONCAT(v_row, 'LastName'))),
            MiddleName = fXmlText(ExtractValue(rXmlDoc, CONCAT(v_row, 'MiddleName'))),
            MobileNumber = fXmlText(ExtractValue(rXmlDoc, CONCAT(v_row, 'MobileNumber'))),
            EmailId = fXmlText(ExtractValue(rXmlDoc, CONCAT(v_row, 'EmailId'))),
            DepartmentId = NULLIF(ExtractValue(rXmlDoc, CONCAT(v_row, 'DepartmentId')), ''),
            DesignationId = NULLIF(ExtractValue(rXmlDoc, CONCAT(v_row, 'DesignationId')), ''),
            OrganizationId = NULLIF(ExtractValue(rXmlDoc, CONCAT(v_row, 'OrganizationId')), '')
        WHERE Id = NULLIF(ExtractValue(rXmlDoc, CONCAT(v_row, 'Id')), '');
        SET v_i = v_i + 1;
    END WHILE;
END $$

-- VersionUtility's employee update: each <EmployeeProfile EmployeeId .../> of @rXmlDoc rewrites that
-- employee's row of sHrm.tEmployeeProfile (the attributes name the columns).
DROP PROCEDURE IF EXISTS pEmployeeProfileUpdate $$
CREATE PROCEDURE pEmployeeProfileUpdate(rXmlDoc LONGTEXT)
BEGIN
    DECLARE v_i INT DEFAULT 1;
    DECLARE v_row VARCHAR(100);
    WHILE v_i <= ExtractValue(rXmlDoc, 'count(/Table/EmployeeProfile)') DO
        SET v_row = CONCAT('/Table/EmployeeProfile[', v_i, ']/@');
        UPDATE sHrm.tEmployeeProfile SET
            ShortName = fXmlText(ExtractValue(rXmlDoc, CONCAT(v_row, 'ShortName'))),
            PaybillCode = fXmlText(ExtractValue(rXmlDoc, CONCAT(v_row, 'PaybillCode'))),
            Address1 = fXmlText(ExtractValue(rXmlDoc, CONCAT(v_row, 'Address1'))),
            Address2 = fXmlText(ExtractValue(rXmlDoc, CONCAT(v_row, 'Address2'))),
            City = fXmlText(ExtractValue(rXmlDoc, CONCAT(v_row, 'City'))),
            District = fXmlText(ExtractValue(rXmlDoc, CONCAT(v_row, 'District'))),
            Pincode = fXmlText(ExtractValue(rXmlDoc, CONCAT(v_row, 'Pincode'))),
            Merried = fXmlText(ExtractValue(rXmlDoc, CONCAT(v_row, 'Merried'))),
            GenderId = NULLIF(ExtractValue(rXmlDoc, CONCAT(v_row, 'GenderId')), ''),
            CategoryTypeId = NULLIF(ExtractValue(rXmlDoc, CONCAT(v_row, 'CategoryTypeId')), ''),
            QualificationId = NULLIF(ExtractValue(rXmlDoc, CONCAT(v_row, 'QualificationId')), ''),
            BirthDate = NULLIF(ExtractValue(rXmlDoc, CONCAT(v_row, 'BirthDate')), ''),
            CategoryId = NULLIF(ExtractValue(rXmlDoc, CONCAT(v_row, 'CategoryId')), ''),
            ReligionId = NULLIF(ExtractValue(rXmlDoc, CONCAT(v_row, 'ReligionId')), ''),
            SchoolDepartmentId = NULLIF(ExtractValue(rXmlDoc, CONCAT(v_row, 'SchoolDepartmentId')), ''),
            BloodgroupId = NULLIF(ExtractValue(rXmlDoc, CONCAT(v_row, 'BloodgroupId')), ''),
            InterviewDate = NULLIF(ExtractValue(rXmlDoc, CONCAT(v_row, 'InterviewDate')), ''),
            AppointmentDate = NULLIF(ExtractValue(rXmlDoc, CONCAT(v_row, 'AppointmentDate')), ''),
            JobJoinDate = NULLIF(ExtractValue(rXmlDoc, CONCAT(v_row, 'JobJoinDate')), ''),
            SchoolJoinDate = NULLIF(ExtractValue(rXmlDoc, CONCAT(v_row, 'SchoolJoinDate')), '')
        WHERE EmployeeId = NULLIF(ExtractValue(rXmlDoc, CONCAT(v_row, 'EmployeeId')), '');
        SET v_i = v_i + 1;
    END WHILE;
END $$

DELIMITER ;

USE master;

DELIMITER $$

-- ChangeYearForm: makes the next year's database @TargetDBName (names come bracketed, e.g.
-- '[VIDYALAYA2027-2028]') from @SourceDBName: every table with its rows (the form then empties the
-- year's records in the copy and keeps masters and settings), the views, and the procedures and
-- functions. A table already in the target is left as it is. @TargetPath (the server's data folder)
-- has no use here: the server keeps its databases in its own data directory.
DROP PROCEDURE IF EXISTS sp_CreateNewYear $$
CREATE PROCEDURE sp_CreateNewYear(p_SourceDBName VARCHAR(255), p_TargetDBName VARCHAR(255), p_TargetPath VARCHAR(1000))
BEGIN
    DECLARE v_src VARCHAR(255) DEFAULT LOWER(TRIM(REPLACE(REPLACE(REPLACE(p_SourceDBName, '[', ''), ']', ''), '`', '')));
    DECLARE v_dst VARCHAR(255) DEFAULT LOWER(TRIM(REPLACE(REPLACE(REPLACE(p_TargetDBName, '[', ''), ']', ''), '`', '')));
    DECLARE v_name VARCHAR(255);
    DECLARE v_type VARCHAR(20);
    DECLARE v_def LONGTEXT;
    DECLARE v_done INT DEFAULT 0;
    DECLARE c_name, c_specific, c_definer, c_charset, c_collation, c_dbcollation VARCHAR(400);
    DECLARE c_type, c_language, c_access, c_deterministic, c_security, c_aggregate VARCHAR(40);
    DECLARE c_sqlmode VARCHAR(1000);
    DECLARE c_comment TEXT;
    DECLARE c_params, c_returns, c_body, c_bodyutf8 LONGBLOB;
    DECLARE cur CURSOR FOR
        SELECT T.TABLE_NAME, T.TABLE_TYPE FROM information_schema.TABLES T
        WHERE T.TABLE_SCHEMA = v_src
          AND NOT EXISTS (SELECT 1 FROM information_schema.TABLES X WHERE X.TABLE_SCHEMA = v_dst AND X.TABLE_NAME = T.TABLE_NAME)
        ORDER BY T.TABLE_TYPE, T.TABLE_NAME;
    DECLARE curProc CURSOR FOR
        SELECT P.name, P.type, P.specific_name, P.language, P.sql_data_access, P.is_deterministic, P.security_type,
            P.param_list, P.returns, P.body, P.definer, P.sql_mode, P.comment, P.character_set_client,
            P.collation_connection, P.db_collation, P.body_utf8, P.aggregate
        FROM mysql.proc P
        WHERE P.db = v_src AND NOT EXISTS (SELECT 1 FROM mysql.proc Q WHERE Q.db = v_dst AND Q.name = P.name AND Q.type = P.type);
    DECLARE CONTINUE HANDLER FOR NOT FOUND SET v_done = 1;

    IF v_src = '' OR v_dst = '' OR v_src = v_dst
        OR NOT EXISTS (SELECT 1 FROM information_schema.SCHEMATA WHERE SCHEMA_NAME = v_src) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'sp_CreateNewYear: unknown source database or bad target name';
    END IF;
    SET @sqlNewYear = CONCAT('CREATE DATABASE IF NOT EXISTS `', v_dst, '`');
    PREPARE stmt FROM @sqlNewYear; EXECUTE stmt; DEALLOCATE PREPARE stmt;

    OPEN cur;
    copy_loop: LOOP
        FETCH cur INTO v_name, v_type;
        IF v_done = 1 THEN
            LEAVE copy_loop;
        END IF;
        IF v_type = 'VIEW' THEN
            SELECT VIEW_DEFINITION INTO v_def FROM information_schema.VIEWS WHERE TABLE_SCHEMA = v_src AND TABLE_NAME = v_name;
            SET @sqlNewYear = CONCAT('CREATE VIEW `', v_dst, '`.`', v_name, '` AS ', REPLACE(v_def, CONCAT('`', v_src, '`.'), CONCAT('`', v_dst, '`.')));
            PREPARE stmt FROM @sqlNewYear; EXECUTE stmt; DEALLOCATE PREPARE stmt;
        ELSE
            SET @sqlNewYear = CONCAT('CREATE TABLE `', v_dst, '`.`', v_name, '` LIKE `', v_src, '`.`', v_name, '`');
            PREPARE stmt FROM @sqlNewYear; EXECUTE stmt; DEALLOCATE PREPARE stmt;
            SET @sqlNewYear = CONCAT('INSERT INTO `', v_dst, '`.`', v_name, '` SELECT * FROM `', v_src, '`.`', v_name, '`');
            PREPARE stmt FROM @sqlNewYear; EXECUTE stmt; DEALLOCATE PREPARE stmt;
        END IF;
    END LOOP;
    CLOSE cur;

    -- procedures and functions: copied as the server stores them (mysql.proc), under the new database;
    -- the server takes a row there only from plain values, so one routine at a time
    SET v_done = 0;
    OPEN curProc;
    proc_loop: LOOP
        FETCH curProc INTO c_name, c_type, c_specific, c_language, c_access, c_deterministic, c_security, c_params,
            c_returns, c_body, c_definer, c_sqlmode, c_comment, c_charset, c_collation, c_dbcollation, c_bodyutf8, c_aggregate;
        IF v_done = 1 THEN
            LEAVE proc_loop;
        END IF;
        INSERT INTO mysql.proc (db, name, type, specific_name, language, sql_data_access, is_deterministic, security_type,
            param_list, returns, body, definer, created, modified, sql_mode, comment, character_set_client,
            collation_connection, db_collation, body_utf8, aggregate)
        VALUES (v_dst, c_name, c_type, c_specific, c_language, c_access, c_deterministic, c_security, c_params,
            c_returns, c_body, c_definer, NOW(), NOW(), c_sqlmode, c_comment, c_charset, c_collation, c_dbcollation,
            c_bodyutf8, c_aggregate);
    END LOOP;
    CLOSE curProc;
    SELECT 1 AS Result;
END $$

DELIMITER ;

USE PayTime;

DELIMITER $$

-- NonGrantedPayElement's monthly attendance from the biometric punches (AllDataSub: one row per
-- punch) of the employees in @ArgsXml (<DocumentElement><XMLData><EmpCode>..</EmpCode></XMLData>...),
-- from @FromDt to @ToDt ('yyyy-M-d'). One row per employee, columns by position as the caller reads
-- them: 0 empcode, 1 SourceId, 2 DeptCode, 3 FromDt, 4 ToDt, 5 Days; 6-36 the status of day 1-31
-- (P = in and out punches, E = a single punch, A = none, WO = Sunday without punches, '' = past the
-- month); 37-67 first punch, 68-98 last punch, 99-129 hours worked; 130 tot_attn (P days); 131-161
-- late hours per day ('00:00': the device database holds no shift times); then tot_Holiday,
-- TOT_WEEKOFF, tot_Absent.
DROP PROCEDURE IF EXISTS GenDailyRegReportMonthly $$
CREATE PROCEDURE GenDailyRegReportMonthly(p_FromDt VARCHAR(20), p_ToDt VARCHAR(20), p_ArgsXml LONGTEXT)
BEGIN
    DECLARE v_from DATE DEFAULT STR_TO_DATE(p_FromDt, '%Y-%c-%e');
    DECLARE v_to DATE DEFAULT STR_TO_DATE(p_ToDt, '%Y-%c-%e');
    DECLARE v_n INT;
    DECLARE v_i INT DEFAULT 1;
    DECLARE v_day VARCHAR(400);
    DECLARE v_cols LONGTEXT DEFAULT '';
    DECLARE v_sundays INT DEFAULT 0;
    DECLARE v_weekoffWorked VARCHAR(300);

    DROP TEMPORARY TABLE IF EXISTS tmpRegEmp;
    CREATE TEMPORARY TABLE tmpRegEmp (EmpCode INT);
    SET v_n = ExtractValue(p_ArgsXml, 'count(/DocumentElement/XMLData)');
    WHILE v_i <= v_n DO
        INSERT INTO tmpRegEmp VALUES (CAST(NULLIF(TRIM(ExtractValue(p_ArgsXml, CONCAT('/DocumentElement/XMLData[', v_i, ']/EmpCode'))), '') AS SIGNED));
        SET v_i = v_i + 1;
    END WHILE;

    DROP TEMPORARY TABLE IF EXISTS tmpRegPunch;
    CREATE TEMPORARY TABLE tmpRegPunch AS
    SELECT A.EmpCode, DAY(A.Attn_Dt) AS d, COUNT(*) AS n, MIN(A.Attn_Dt) AS firstT, MAX(A.Attn_Dt) AS lastT
    FROM AllDataSub A
    WHERE A.Attn_Dt >= v_from AND A.Attn_Dt < v_to + INTERVAL 1 DAY AND A.EmpCode IN (SELECT EmpCode FROM tmpRegEmp)
    GROUP BY A.EmpCode, DATE(A.Attn_Dt);

    SET v_i = 0;
    WHILE v_from + INTERVAL v_i DAY <= v_to DO
        SET v_sundays = v_sundays + (DAYOFWEEK(v_from + INTERVAL v_i DAY) = 1);
        SET v_i = v_i + 1;
    END WHILE;

    SET v_i = 1;
    WHILE v_i <= 31 DO
        SET v_day = CONCAT('v_from + INTERVAL ', v_i - 1, ' DAY');
        SET v_cols = CONCAT(v_cols, ', CASE WHEN ', v_day, ' > ''', v_to, ''' THEN '''' WHEN MAX(P.d = ', v_i, ' AND P.n > 1) = 1 THEN ''P''',
            ' WHEN MAX(P.d = ', v_i, ') = 1 THEN ''E'' WHEN DAYOFWEEK(', v_day, ') = 1 THEN ''WO'' ELSE ''A'' END AS D', v_i);
        SET v_i = v_i + 1;
    END WHILE;
    SET v_cols = REPLACE(v_cols, 'v_from', CONCAT('DATE''', v_from, ''''));
    SET v_i = 1;
    WHILE v_i <= 31 DO
        SET v_cols = CONCAT(v_cols, ', IFNULL(DATE_FORMAT(MAX(CASE WHEN P.d = ', v_i, ' THEN P.firstT END), ''%H:%i''), '''') AS In', v_i);
        SET v_i = v_i + 1;
    END WHILE;
    SET v_i = 1;
    WHILE v_i <= 31 DO
        SET v_cols = CONCAT(v_cols, ', IFNULL(DATE_FORMAT(MAX(CASE WHEN P.d = ', v_i, ' AND P.n > 1 THEN P.lastT END), ''%H:%i''), '''') AS Out', v_i);
        SET v_i = v_i + 1;
    END WHILE;
    SET v_i = 1;
    WHILE v_i <= 31 DO
        SET v_cols = CONCAT(v_cols, ', IFNULL(TIME_FORMAT(MAX(CASE WHEN P.d = ', v_i, ' THEN TIMEDIFF(P.lastT, P.firstT) END), ''%H:%i''), ''00:00'') AS WH', v_i);
        SET v_i = v_i + 1;
    END WHILE;
    SET v_cols = CONCAT(v_cols, ', IFNULL(SUM(P.n > 1), 0) AS tot_attn');
    SET v_i = 1;
    WHILE v_i <= 31 DO
        SET v_cols = CONCAT(v_cols, ', ''00:00'' AS LT', v_i);
        SET v_i = v_i + 1;
    END WHILE;

    SET v_weekoffWorked = CONCAT('COUNT(DISTINCT CASE WHEN DAYOFWEEK(DATE''', v_from, ''' + INTERVAL P.d - 1 DAY) = 1 THEN P.d END)');
    SET @sqlReg = CONCAT('SELECT E.EmpCode AS empcode, MAX(M.SourceId) AS SourceId, MAX(M.DeptCode) AS DeptCode, ''',
        v_from, ''' AS FromDt, ''', v_to, ''' AS ToDt, ', DATEDIFF(v_to, v_from) + 1, ' AS Days', v_cols,
        ', 0 AS tot_Holiday, ', v_sundays, ' - ', v_weekoffWorked, ' AS TOT_WEEKOFF, ',
        DATEDIFF(v_to, v_from) + 1 - v_sundays, ' - COUNT(DISTINCT P.d) + ', v_weekoffWorked, ' AS tot_Absent',
        ' FROM tmpRegEmp E LEFT JOIN EmpMaster M ON M.EmpCode = E.EmpCode LEFT JOIN tmpRegPunch P ON P.EmpCode = E.EmpCode',
        ' WHERE E.EmpCode IS NOT NULL GROUP BY E.EmpCode ORDER BY E.EmpCode');
    PREPARE stmt FROM @sqlReg;
    EXECUTE stmt;
    DEALLOCATE PREPARE stmt;
    DROP TEMPORARY TABLE IF EXISTS tmpRegPunch;
    DROP TEMPORARY TABLE IF EXISTS tmpRegEmp;
END $$

DELIMITER ;
