-- Stands in for the web portal's SQL Server database: its schemas sSetup, sStudent, sResult,
-- sHrm, sCommunication, sSecurity, sAttendance, sFee and sCommon are MariaDB databases of those
-- names, so the portal SQL the program sends (WindowPortalGetQueryData) and the sCommon.p*Add
-- procedures VersionUtility calls over its own connection find them under the same names.
-- Database `portal` keeps what the other outside services keep (SMS, support tickets).
-- Run by stubs/WebServices at start-up; every statement may run again.
CREATE DATABASE IF NOT EXISTS portal;
CREATE DATABASE IF NOT EXISTS sSetup;
CREATE DATABASE IF NOT EXISTS sStudent;
CREATE DATABASE IF NOT EXISTS sResult;
CREATE DATABASE IF NOT EXISTS sHrm;
CREATE DATABASE IF NOT EXISTS sCommunication;
CREATE DATABASE IF NOT EXISTS sSecurity;
CREATE DATABASE IF NOT EXISTS sAttendance;
CREATE DATABASE IF NOT EXISTS sFee;
CREATE DATABASE IF NOT EXISTS sCommon;

-- The portal's own setup (made on the portal, read by the program).
CREATE TABLE IF NOT EXISTS sSetup.tOrganizationMaster (Id BIGINT PRIMARY KEY, OrgGroupId INT, Title VARCHAR(200));
CREATE TABLE IF NOT EXISTS sSetup.tOrgGroupSetting (OrgGroupId INT PRIMARY KEY, NoofStudent INT, StudentExtraCap INT);
CREATE TABLE IF NOT EXISTS sSetup.tOrgGroupBatchMaster (Id INT PRIMARY KEY, OrgGroupId INT, Title VARCHAR(100));
CREATE TABLE IF NOT EXISTS sSetup.tBatchMaster (Id INT PRIMARY KEY, OrgGroupBatchId INT, OrgId BIGINT, Title VARCHAR(100), IsActive BIT DEFAULT 1);

-- Uploaded by WindowPortal*Add (Id is the program's id; the portal's own division id is IntId).
CREATE TABLE IF NOT EXISTS sSetup.tClassMaster (OrgId BIGINT, Id BIGINT, Title VARCHAR(200), Code VARCHAR(50),
    ClassGroupId INT, OrderIndex INT, StreamId INT, BatchId INT, PRIMARY KEY (OrgId, Id));
CREATE TABLE IF NOT EXISTS sSetup.tDivisionMaster (IntId INT AUTO_INCREMENT PRIMARY KEY, OrgId BIGINT, Id BIGINT,
    ClassId BIGINT, Code VARCHAR(50), Title VARCHAR(200), EmployeeId BIGINT, OrderIndex INT, UNIQUE (OrgId, Id));
CREATE TABLE IF NOT EXISTS sSetup.tSubjectMaster (OrgId BIGINT, Id BIGINT, Number VARCHAR(50), Code VARCHAR(100),
    Title VARCHAR(200), OrderIndex INT, PRIMARY KEY (OrgId, Id));
CREATE TABLE IF NOT EXISTS sSetup.tClassSubject (OrgId BIGINT, ClassId BIGINT, SubjectId BIGINT, Compulsory INT,
    SubOrder INT, PracticalSub INT, PRIMARY KEY (OrgId, ClassId, SubjectId));
CREATE TABLE IF NOT EXISTS sSetup.tEventHoliday (OrgId BIGINT, Id BIGINT, FromDate VARCHAR(30), ToDate VARCHAR(30),
    Title VARCHAR(200), BatchId INT, PRIMARY KEY (OrgId, Id));
CREATE TABLE IF NOT EXISTS sHrm.tDesignationMaster (OrgId BIGINT, Id BIGINT, Code VARCHAR(50), Title VARCHAR(200), PRIMARY KEY (OrgId, Id));
CREATE TABLE IF NOT EXISTS sHrm.tEmployeeMaster (Id BIGINT PRIMARY KEY, OrgId BIGINT, Code VARCHAR(50), FirstName VARCHAR(100),
    MiddleName VARCHAR(100), LastName VARCHAR(100), MobileNumber VARCHAR(30), PersonalEmail VARCHAR(200), StatusId INT,
    DesignationId BIGINT);
CREATE TABLE IF NOT EXISTS sHrm.tEmployeePersonalDetail (EmployeeId BIGINT PRIMARY KEY, OrgId BIGINT, DateOfBirth VARCHAR(30),
    GenderId INT, MaritalStatusId INT, BloodGroupId INT, DateOfJoining VARCHAR(30));
CREATE TABLE IF NOT EXISTS sHrm.tEmployeeQualification (EmployeeId BIGINT PRIMARY KEY, OrgId BIGINT, Qualification VARCHAR(100));
CREATE TABLE IF NOT EXISTS sHrm.tEmployeeCommunications (EmployeeId BIGINT PRIMARY KEY, OrgId BIGINT,
    PermanentStreetOne VARCHAR(200), PermanentStreetTwo VARCHAR(200), PermanentCity VARCHAR(100), PermanentZipCode VARCHAR(20),
    PresentContactNo VARCHAR(30), PresentStreetOne VARCHAR(200), PresentStreetTwo VARCHAR(200), PresentCity VARCHAR(100),
    PresentZipCode VARCHAR(20));
CREATE TABLE IF NOT EXISTS sSecurity.tUser (Id INT AUTO_INCREMENT PRIMARY KEY, OrgId BIGINT, SourceTypeId INT, SourceId BIGINT,
    UserName VARCHAR(100), UNIQUE (SourceTypeId, SourceId));
CREATE TABLE IF NOT EXISTS sStudent.tStudentMaster (Id BIGINT PRIMARY KEY, OrgId BIGINT, Number BIGINT, Code VARCHAR(50),
    FirstName VARCHAR(100), MiddleName VARCHAR(100), LastName VARCHAR(100));
CREATE TABLE IF NOT EXISTS sStudent.tAcademic (Id BIGINT PRIMARY KEY, StudentId BIGINT, OrgId BIGINT, BatchId INT,
    DivisionId BIGINT, ClassId BIGINT, RollNo VARCHAR(20));
CREATE TABLE IF NOT EXISTS sStudent.tStudentCommunication (StudentId BIGINT PRIMARY KEY, OrgId BIGINT, Address1 VARCHAR(200),
    Address2 VARCHAR(200), City VARCHAR(100), Pincode VARCHAR(20), StudentEmail VARCHAR(200), MobileNo VARCHAR(30));
CREATE TABLE IF NOT EXISTS sStudent.tStudentOther (StudentId BIGINT PRIMARY KEY, OrgId BIGINT, DateOfBirth VARCHAR(30),
    BirthDateInWord VARCHAR(200), GenderId INT, StudentEmail VARCHAR(200), MobileNo VARCHAR(30), FamilyCast VARCHAR(100),
    FamilySubCast VARCHAR(100));
CREATE TABLE IF NOT EXISTS sStudent.tStudentImages (StudentId BIGINT PRIMARY KEY, OrgId BIGINT, Image LONGTEXT);
CREATE OR REPLACE VIEW sStudent.vStudentAcademic AS SELECT A.Id AS AcademicId, A.StudentId, A.OrgId, A.BatchId,
    A.DivisionId, A.ClassId, A.RollNo, S.Number, S.Code FROM sStudent.tAcademic A INNER JOIN sStudent.tStudentMaster S ON S.Id = A.StudentId;
CREATE TABLE IF NOT EXISTS sAttendance.tStudentRegister (AcademicId BIGINT, ReadDate BIGINT, OrgId BIGINT, DivisionId BIGINT,
    Present INT, PRIMARY KEY (AcademicId, ReadDate));
CREATE TABLE IF NOT EXISTS sAttendance.tMonthlyRegister (AcademicId BIGINT, ForMonth INT, ForYear INT, AttendanceTypeId INT,
    SubjectId BIGINT, DivisionId INT, TotalCount DECIMAL(10,2), PresentCount DECIMAL(10,2), AbsentCount DECIMAL(10,2),
    AveragePresence DECIMAL(10,2), AbsentDays VARCHAR(400), UpdatedUserId INT, UpdatedDateTime VARCHAR(30),
    PRIMARY KEY (AcademicId, ForMonth, ForYear, AttendanceTypeId, SubjectId));
CREATE TABLE IF NOT EXISTS sFee.tWinfeeDetail (OrgId BIGINT, Id BIGINT, AcademicId BIGINT, FeeName VARCHAR(200), Choice INT,
    Amount DECIMAL(12,2), Exemption DECIMAL(12,2), Paid DECIMAL(12,2), ScheduleDate VARCHAR(30), ReceiptBookName VARCHAR(100),
    UpdatedDateTime VARCHAR(30), BatchId INT, PRIMARY KEY (OrgId, Id));
CREATE TABLE IF NOT EXISTS sCommunication.tViewResult (OrgId BIGINT, ExamId BIGINT, ResultTypeId INT, ResultId BIGINT,
    AcademicId BIGINT, BatchId INT, ClassId BIGINT, DivisionId BIGINT, ExamName VARCHAR(200), TotalMarks DECIMAL(10,2),
    TotalObtain DECIMAL(10,2), ResultStatus VARCHAR(50), ResultGrade VARCHAR(20), RankNumber INT, Percentage DECIMAL(10,2),
    Percentile DECIMAL(10,2), ResultRemark VARCHAR(200), ResultOrder INT, PRIMARY KEY (OrgId, ExamId, ResultTypeId, ResultId));
CREATE TABLE IF NOT EXISTS sCommunication.tViewResultDetail (OrgId BIGINT, ExamId BIGINT, ResultTypeId INT, ResultId BIGINT,
    SubjectCode VARCHAR(100), SubjectName VARCHAR(200), BatchId INT, ClassId BIGINT, DivisionId BIGINT, Minimum DECIMAL(10,2),
    Maximum DECIMAL(10,2), Obtain VARCHAR(20), IsPresent VARCHAR(10), Remark VARCHAR(200), SubjectGrade VARCHAR(20),
    GraceMark DECIMAL(10,2), SubjectOrder INT, PRIMARY KEY (OrgId, ExamId, ResultTypeId, ResultId, SubjectCode));

-- The portal's id of a division the program uploaded: sCommon.fGetIntIdForOrg(division id, organization id).
CREATE OR REPLACE FUNCTION sCommon.fGetIntIdForOrg(pId BIGINT, pOrgId BIGINT) RETURNS INT
    RETURN (SELECT IntId FROM sSetup.tDivisionMaster WHERE Id = pId AND OrgId = pOrgId);

-- sCommon.p*Add(@rXmlDoc): one row per element of <Table><X a = '..' .../>...</Table>, keyed on Id.
CREATE OR REPLACE FUNCTION sCommon.fXmlText(p LONGTEXT) RETURNS LONGTEXT
    RETURN NULLIF(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(p, '&lt;', '<'), '&gt;', '>'), '&quot;', '"'), '&apos;', ''''), '&amp;', '&'), '');
CREATE OR REPLACE PROCEDURE sCommon.pXmlTableMake(pTable VARCHAR(100), pCols VARCHAR(2000))
    BEGIN
        SET @s = CONCAT('CREATE TABLE IF NOT EXISTS ', pTable, ' (Id BIGINT PRIMARY KEY, ',
            REPLACE(SUBSTRING(pCols, 4), ',', ' TEXT, '), ' TEXT)');
        PREPARE st FROM @s; EXECUTE st; DEALLOCATE PREPARE st;
    END;
CREATE OR REPLACE PROCEDURE sCommon.pXmlRowsPut(pTable VARCHAR(100), pCols VARCHAR(2000), pXml LONGTEXT)
    BEGIN
        DECLARE i INT DEFAULT 1;
        DECLARE n INT DEFAULT ExtractValue(pXml, 'count(/*/*)');
        DECLARE rest, c, vals VARCHAR(8000);
        SET @x = pXml;
        WHILE i <= n DO
            SET rest = pCols, vals = '';
            WHILE rest <> '' DO
                SET c = SUBSTRING_INDEX(rest, ',', 1), rest = SUBSTRING(rest, LENGTH(c) + 2);
                SET vals = CONCAT(vals, IF(vals = '', '', ','), 'sCommon.fXmlText(ExtractValue(@x, ''/*/*[', i, ']/@', c, '''))');
            END WHILE;
            SET @s = CONCAT('REPLACE INTO ', pTable, ' (', pCols, ') VALUES (', vals, ')');
            PREPARE st FROM @s; EXECUTE st; DEALLOCATE PREPARE st;
            SET i = i + 1;
        END WHILE;
    END;

CALL sCommon.pXmlTableMake('sCommon.tCityMaster', 'Id,Title,LngId');
CREATE OR REPLACE PROCEDURE sCommon.pCityMasterAdd(rXmlDoc LONGTEXT) CALL sCommon.pXmlRowsPut('sCommon.tCityMaster', 'Id,Title,LngId', rXmlDoc);
CALL sCommon.pXmlTableMake('sCommon.tDepartmentMaster', 'Id,OrgId,Title');
CREATE OR REPLACE PROCEDURE sCommon.pDepartmentMasterAdd(rXmlDoc LONGTEXT) CALL sCommon.pXmlRowsPut('sCommon.tDepartmentMaster', 'Id,OrgId,Title', rXmlDoc);
CALL sCommon.pXmlTableMake('sCommon.tDivisionMaster', 'Id,StandardId,Title,EmployeeId');
CREATE OR REPLACE PROCEDURE sCommon.pDivisionMasterAdd(rXmlDoc LONGTEXT) CALL sCommon.pXmlRowsPut('sCommon.tDivisionMaster', 'Id,StandardId,Title,EmployeeId', rXmlDoc);
CALL sCommon.pXmlTableMake('sCommon.tOrganizationMaster', 'Id,LicenseId,TrustId,Title,LngId');
CREATE OR REPLACE PROCEDURE sCommon.pOrganizationMasterAdd(rXmlDoc LONGTEXT) CALL sCommon.pXmlRowsPut('sCommon.tOrganizationMaster', 'Id,LicenseId,TrustId,Title,LngId', rXmlDoc);
CALL sCommon.pXmlTableMake('sCommon.tTrustMaster', 'Id,Title');
CREATE OR REPLACE PROCEDURE sCommon.pTrustMasterAdd(rXmlDoc LONGTEXT) CALL sCommon.pXmlRowsPut('sCommon.tTrustMaster', 'Id,Title', rXmlDoc);
CALL sCommon.pXmlTableMake('sCommon.tStandardMaster', 'Id,DepartmentId,Title,StandardCode');
CREATE OR REPLACE PROCEDURE sCommon.pStandardMasterAdd(rXmlDoc LONGTEXT) CALL sCommon.pXmlRowsPut('sCommon.tStandardMaster', 'Id,DepartmentId,Title,StandardCode', rXmlDoc);
CALL sCommon.pXmlTableMake('sCommon.tSubjectMaster', 'Id,Title,ShortName,LngId');
CREATE OR REPLACE PROCEDURE sCommon.pSubjectMasterAdd(rXmlDoc LONGTEXT) CALL sCommon.pXmlRowsPut('sCommon.tSubjectMaster', 'Id,Title,ShortName,LngId', rXmlDoc);
CALL sCommon.pXmlTableMake('sCommon.tRelationshipMaster', 'Id,Title');
CREATE OR REPLACE PROCEDURE sCommon.pRelationshipMasterAdd(rXmlDoc LONGTEXT) CALL sCommon.pXmlRowsPut('sCommon.tRelationshipMaster', 'Id,Title', rXmlDoc);
CALL sCommon.pXmlTableMake('sCommon.tActivityMaster', 'Id,Title,CodeNo,ActivityTypeId,LngId');
CREATE OR REPLACE PROCEDURE sCommon.pActivityMasterAdd(rXmlDoc LONGTEXT) CALL sCommon.pXmlRowsPut('sCommon.tActivityMaster', 'Id,Title,CodeNo,ActivityTypeId,LngId', rXmlDoc);
CALL sCommon.pXmlTableMake('sCommon.tGenderMaster', 'Id,CodeNo,Code,Title,LngId');
CREATE OR REPLACE PROCEDURE sCommon.pGenderMasterAdd(rXmlDoc LONGTEXT) CALL sCommon.pXmlRowsPut('sCommon.tGenderMaster', 'Id,CodeNo,Code,Title,LngId', rXmlDoc);
CALL sCommon.pXmlTableMake('sCommon.tHolidayMaster', 'Id,departmentId,Title,FromDate,ToDate,Remark');
CREATE OR REPLACE PROCEDURE sCommon.pHolidayMasterAdd(rXmlDoc LONGTEXT) CALL sCommon.pXmlRowsPut('sCommon.tHolidayMaster', 'Id,departmentId,Title,FromDate,ToDate,Remark', rXmlDoc);
CALL sCommon.pXmlTableMake('sCommon.tTrusteeMaster', 'Id,FirstName,MobileNumber');
CREATE OR REPLACE PROCEDURE sCommon.pTrusteeMasterAdd(rXmlDoc LONGTEXT) CALL sCommon.pXmlRowsPut('sCommon.tTrusteeMaster', 'Id,FirstName,MobileNumber', rXmlDoc);
CALL sCommon.pXmlTableMake('sCommon.tDesignationMaster', 'Id,codeNo,Code,Title,LngId');
CREATE OR REPLACE PROCEDURE sCommon.pDesignationMasterAdd(rXmlDoc LONGTEXT) CALL sCommon.pXmlRowsPut('sCommon.tDesignationMaster', 'Id,codeNo,Code,Title,LngId', rXmlDoc);
CALL sCommon.pXmlTableMake('sCommon.tEmployeeMaster', 'Id,FirstName,LastName,MiddleName,MobileNumber,EmailId,DepartmentId,DesignationId,OrganizationId');
CREATE OR REPLACE PROCEDURE sCommon.pEmployeeMasterAdd(rXmlDoc LONGTEXT) CALL sCommon.pXmlRowsPut('sCommon.tEmployeeMaster', 'Id,FirstName,LastName,MiddleName,MobileNumber,EmailId,DepartmentId,DesignationId,OrganizationId', rXmlDoc);
CALL sCommon.pXmlTableMake('sCommon.tEmployeeProfile', 'Id,EmployeeId,ShortName,GenderId,CategoryTypeId,PaybillCode,QualificationId,Address1,Address2,City,District,Pincode,BirthDate,CategoryId,ReligionId,SchoolDepartmentId,BloodgroupId,InterviewDate,AppointmentDate,JobJoinDate,SchoolJoinDate,Merried');
CREATE OR REPLACE PROCEDURE sCommon.pEmployeeProfileAdd(rXmlDoc LONGTEXT) CALL sCommon.pXmlRowsPut('sCommon.tEmployeeProfile', 'Id,EmployeeId,ShortName,GenderId,CategoryTypeId,PaybillCode,QualificationId,Address1,Address2,City,District,Pincode,BirthDate,CategoryId,ReligionId,SchoolDepartmentId,BloodgroupId,InterviewDate,AppointmentDate,JobJoinDate,SchoolJoinDate,Merried', rXmlDoc);
CALL sCommon.pXmlTableMake('sCommon.tStudentActivity', 'Id,organizationId,departmentId,ActivityId,ActivityDate,Details,StudentId,REMARK');
CREATE OR REPLACE PROCEDURE sCommon.pStudentActivityAdd(rXmlDoc LONGTEXT) CALL sCommon.pXmlRowsPut('sCommon.tStudentActivity', 'Id,organizationId,departmentId,ActivityId,ActivityDate,Details,StudentId,REMARK', rXmlDoc);
CALL sCommon.pXmlTableMake('sCommon.tResultIndicator', 'Id,FinalResultId,StandardId,ResultId,ActivityId,StudentId,FirstIndicator,SecondIndicator');
CREATE OR REPLACE PROCEDURE sCommon.pResultIndicatorAdd(rXmlDoc LONGTEXT) CALL sCommon.pXmlRowsPut('sCommon.tResultIndicator', 'Id,FinalResultId,StandardId,ResultId,ActivityId,StudentId,FirstIndicator,SecondIndicator', rXmlDoc);
CALL sCommon.pXmlTableMake('sCommon.tFinalResult', 'Id,OrgId,DepartmentId,StandardId,ResultId,StudentId,TotalMark,TotalObtain,TotalSiddhi,TotalKrupa,ResultStatus,Percentage,RankNo,Grade,Remark1,Remark2,ExamSeatNo,iExamSeatNo,IsShowResultGrade,IsShowResultRank,IsEligibleForGrace,IsAplicableSiddhi,IsPending,IsIncludeInRank,TotalSpecial,ShortMark,GrandTotalInWord,TotalMiniMark,PassInNoOfSubject,IsSiddhiMark,IsAsPerSCE,Percentile');
CREATE OR REPLACE PROCEDURE sCommon.pFinalResultAdd(rXmlDoc LONGTEXT) CALL sCommon.pXmlRowsPut('sCommon.tFinalResult', 'Id,OrgId,DepartmentId,StandardId,ResultId,StudentId,TotalMark,TotalObtain,TotalSiddhi,TotalKrupa,ResultStatus,Percentage,RankNo,Grade,Remark1,Remark2,ExamSeatNo,iExamSeatNo,IsShowResultGrade,IsShowResultRank,IsEligibleForGrace,IsAplicableSiddhi,IsPending,IsIncludeInRank,TotalSpecial,ShortMark,GrandTotalInWord,TotalMiniMark,PassInNoOfSubject,IsSiddhiMark,IsAsPerSCE,Percentile', rXmlDoc);
CALL sCommon.pXmlTableMake('sCommon.tFinalResultDetail', 'Id,OrgId,DepartmentId,FinalResultId,StandardId,ResultId,SubjectId,IsChoice,StudentId,MaximumMark,MinimumMark,SiddhiMaximumMark,KrupaMaximumMark,ObtainMark,ObtainSiddhiMark,ObtainKrupaMark,IsInclude,Remark,iSeatNo,SeatNo,IsPresent,SubjectStatus,IsShowInMarksheet,IsShowSubjectGrade,SubjectGrade,SubjectMarkInWord,FirstMaximumMark,FirstObtainMark,SecondMaximumMark,SecondObtainMark,InternalMaximumMark,InternalObtainMark,AnnualMaxumimMark,AnnualObtainMark,SubjectRank,MinimumMarkForGrace,MarksheetOrder,SubjectOrder,SpecialMaximumMark,ObtainSpecialMark,HeighestMark,ManualGrade,ExtraExam1MaximumMark,ExtraExam1ObtainMark,ExtraExam2MaximumMark,ExtraExam2ObtainMark,ExtraExam3MaximumMark,ExtraExam3ObtainMark,FA1,FA2,SA1,FA3,FA4,SA2,FirstTermSubjectIndicator,SecondTermSubjectIndicator,FirstTermSubjectGrade,SecondTermSubjectGrade');
CREATE OR REPLACE PROCEDURE sCommon.pFinalResultDetailAdd(rXmlDoc LONGTEXT) CALL sCommon.pXmlRowsPut('sCommon.tFinalResultDetail', 'Id,OrgId,DepartmentId,FinalResultId,StandardId,ResultId,SubjectId,IsChoice,StudentId,MaximumMark,MinimumMark,SiddhiMaximumMark,KrupaMaximumMark,ObtainMark,ObtainSiddhiMark,ObtainKrupaMark,IsInclude,Remark,iSeatNo,SeatNo,IsPresent,SubjectStatus,IsShowInMarksheet,IsShowSubjectGrade,SubjectGrade,SubjectMarkInWord,FirstMaximumMark,FirstObtainMark,SecondMaximumMark,SecondObtainMark,InternalMaximumMark,InternalObtainMark,AnnualMaxumimMark,AnnualObtainMark,SubjectRank,MinimumMarkForGrace,MarksheetOrder,SubjectOrder,SpecialMaximumMark,ObtainSpecialMark,HeighestMark,ManualGrade,ExtraExam1MaximumMark,ExtraExam1ObtainMark,ExtraExam2MaximumMark,ExtraExam2ObtainMark,ExtraExam3MaximumMark,ExtraExam3ObtainMark,FA1,FA2,SA1,FA3,FA4,SA2,FirstTermSubjectIndicator,SecondTermSubjectIndicator,FirstTermSubjectGrade,SecondTermSubjectGrade', rXmlDoc);
CALL sCommon.pXmlTableMake('sCommon.tTimeTable', 'Id,DivisionId,StandardId,SubjectId,EmployeeId,DayNo,DayName,OrganizationId,DepartmentId,TimeTableCode,DayOrder');
CREATE OR REPLACE PROCEDURE sCommon.pTimeTableAdd(rXmlDoc LONGTEXT) CALL sCommon.pXmlRowsPut('sCommon.tTimeTable', 'Id,DivisionId,StandardId,SubjectId,EmployeeId,DayNo,DayName,OrganizationId,DepartmentId,TimeTableCode,DayOrder', rXmlDoc);
CALL sCommon.pXmlTableMake('sCommon.tTypeOfPostCodeMaster', 'Id,LngId,Title');
CREATE OR REPLACE PROCEDURE sCommon.pTypeofPostCodeMasterAdd(rXmlDoc LONGTEXT) CALL sCommon.pXmlRowsPut('sCommon.tTypeOfPostCodeMaster', 'Id,LngId,Title', rXmlDoc);
CALL sCommon.pXmlTableMake('sCommon.tCategoryCodeMaster', 'Id,LngId,Title');
CREATE OR REPLACE PROCEDURE sCommon.pCategoryCodeMasterAdd(rXmlDoc LONGTEXT) CALL sCommon.pXmlRowsPut('sCommon.tCategoryCodeMaster', 'Id,LngId,Title', rXmlDoc);
CALL sCommon.pXmlTableMake('sCommon.tReligionMaster', 'Id,LngId,Title');
CREATE OR REPLACE PROCEDURE sCommon.pReligionMasterAdd(rXmlDoc LONGTEXT) CALL sCommon.pXmlRowsPut('sCommon.tReligionMaster', 'Id,LngId,Title', rXmlDoc);
CALL sCommon.pXmlTableMake('sCommon.tEmployeeDepartmentMaster', 'Id,LngId,Title');
CREATE OR REPLACE PROCEDURE sCommon.pEmployeeDepartmentMasterAdd(rXmlDoc LONGTEXT) CALL sCommon.pXmlRowsPut('sCommon.tEmployeeDepartmentMaster', 'Id,LngId,Title', rXmlDoc);
CALL sCommon.pXmlTableMake('sCommon.tBloodGroupMaster', 'Id,LngId,Title');
CREATE OR REPLACE PROCEDURE sCommon.pBloodGroupMasterAdd(rXmlDoc LONGTEXT) CALL sCommon.pXmlRowsPut('sCommon.tBloodGroupMaster', 'Id,LngId,Title', rXmlDoc);

-- SMS gateway: each account's credit, and every message taken (Ref is the sender's own message id).
CREATE TABLE IF NOT EXISTS portal.SmsAccount (Login VARCHAR(100) PRIMARY KEY, Credit INT NOT NULL DEFAULT 1000);
CREATE TABLE IF NOT EXISTS portal.Sms (Id INT AUTO_INCREMENT PRIMARY KEY, Login VARCHAR(100), Ref VARCHAR(50),
    SenderId VARCHAR(50), MobileNo VARCHAR(30), MsgText TEXT, SentAt DATETIME DEFAULT NOW(), Status VARCHAR(20) DEFAULT 'DELIVRD', Reported BIT DEFAULT 0);

-- CRM support tickets and their activity log.
CREATE TABLE IF NOT EXISTS portal.TicketStatus (Id INT PRIMARY KEY, Title VARCHAR(50));
INSERT IGNORE INTO portal.TicketStatus VALUES (1, 'Pending'), (2, 'In Review'), (3, 'Assigned'), (4, 'In Process'),
    (5, 'Completed'), (6, 'Closed'), (7, 'Re-Open');
CREATE TABLE IF NOT EXISTS portal.Ticket (Id INT AUTO_INCREMENT PRIMARY KEY, ProductId INT, LicenseNo VARCHAR(50),
    OrgGroupId INT, ClientOrgGroupId INT, LicShow INT, SupportCategoryId INT, SupportPriorityId INT, ModuleId INT DEFAULT 0,
    IssueSteps TEXT, IssueDescription TEXT, ContactName VARCHAR(100), ContactNo VARCHAR(30), AlternateContactNo VARCHAR(30),
    FromConvenientTime VARCHAR(40), ToConvenientTime VARCHAR(40), SupportTicketStatusId INT, UserName VARCHAR(100),
    UserCode BIGINT, CreatedDateTime DATETIME DEFAULT NOW(), TicketClosingDateTime DATETIME, Remark TEXT,
    VidyalayaExecutiveName VARCHAR(100), VidyalayaTicketNumber VARCHAR(30), IsDeleted BIT DEFAULT 0);
CREATE TABLE IF NOT EXISTS portal.TicketLog (Id INT AUTO_INCREMENT PRIMARY KEY, TicketId INT, UserName VARCHAR(100),
    Activity VARCHAR(100), Remark TEXT, AuditDate DATETIME DEFAULT NOW());

-- Notifications the program asks the portal to send (/api/alert/sendnotification).
CREATE TABLE IF NOT EXISTS portal.Notification (Id INT AUTO_INCREMENT PRIMARY KEY, OrgId BIGINT, StudentId BIGINT, TypeId INT,
    Name VARCHAR(200), Body TEXT, SentAt DATETIME DEFAULT NOW());
