-- PELTETIX database for the NORVEZA library (SQL Server).
-- Run with sqlcmd as an administrator, naming the login the library connects with:
--   sqlcmd -S HOST\INSTANCE -U sa -i PELTETIX.sql -v PeltetixUser="peltetix" PeltetixPassword="..."
-- Tables live in dbo, so the library's ad hoc SQL ("FROM Orders") finds them; the stored procedures
-- live in the schemas Orders, Patients and Results. Each procedure is one plain statement, and none
-- sets NOCOUNT, so create and update report the one row they change.
-- In the patient lookups IsCaseSensitive <> 0 compares MRN, account and EIN case-sensitively.
CREATE DATABASE PELTETIX;
GO
CREATE LOGIN [$(PeltetixUser)] WITH PASSWORD = '$(PeltetixPassword)', DEFAULT_DATABASE = PELTETIX, CHECK_POLICY = OFF;
GO
GRANT ALTER ANY LOGIN TO [$(PeltetixUser)];
GO
USE PELTETIX;
GO
CREATE USER [$(PeltetixUser)] FOR LOGIN [$(PeltetixUser)];
GO
CREATE SCHEMA Orders;
GO
CREATE SCHEMA Patients;
GO
CREATE SCHEMA Results;
GO

CREATE TABLE dbo.Orders
(
    Tag int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ScratchPad nvarchar(64) NULL,
    EventTypeCode nvarchar(32) NULL,
    OrderControl nvarchar(32) NULL,
    MessageTime datetime2 NULL,
    ReceiveTime datetime2 NULL,
    PatientEIN nvarchar(64) NULL,
    PatientMRN nvarchar(64) NULL,
    PatientAccount nvarchar(64) NULL,
    PatientLastName nvarchar(64) NULL,
    PatientFirstName nvarchar(64) NULL,
    PatientMiddleName nvarchar(64) NULL,
    PatientGender char(1) NULL,
    PatientRace nvarchar(32) NULL,
    PatientDOB datetime2 NULL,
    PatientClass char(1) NULL,
    PatientDiagnosis nvarchar(64) NULL,
    FacilityID nvarchar(64) NULL,
    ServiceIdentifier nvarchar(32) NULL,
    ServiceDescription nvarchar(64) NULL,
    Modality nvarchar(32) NULL,
    Priority char(1) NULL,
    TestLocation nvarchar(64) NULL,
    TestRoom nvarchar(64) NULL,
    OrderNumber nvarchar(64) NULL,
    OrderStatus nvarchar(32) NULL,
    ScheduledTime datetime2 NULL,
    UpdateTime datetime2 NULL,
    DownloadTime datetime2 NULL,
    ReasonForTest nvarchar(64) NULL,
    EnterPersonName nvarchar(64) NULL,
    EnterPersonID nvarchar(64) NULL,
    AttendDoctorName nvarchar(64) NULL,
    AttendDoctorID nvarchar(64) NULL,
    ReferDoctorName nvarchar(64) NULL,
    ReferDoctorID nvarchar(64) NULL,
    RequestingDoctorName nvarchar(64) NULL,
    RequestingDoctorID nvarchar(64) NULL,
    UserFields xml NULL
);
GO

CREATE TABLE dbo.Patients
(
    Tag int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ScratchPad nvarchar(64) NULL,
    EventTypeCode nvarchar(32) NULL,
    MessageTime datetime2 NOT NULL,
    ReceiveTime datetime2 NOT NULL,
    PatientEIN nvarchar(64) NULL,
    PatientMRN nvarchar(64) NULL,
    PatientAccount nvarchar(64) NULL,
    MergeMRN nvarchar(64) NULL,
    MergeAccount nvarchar(64) NULL,
    PatientLastName nvarchar(64) NULL,
    PatientFirstName nvarchar(64) NULL,
    PatientMiddleName nvarchar(64) NULL,
    PatientGender char(1) NULL,
    PatientRace nvarchar(32) NULL,
    PatientDOB datetime2 NOT NULL,
    FacilityID nvarchar(64) NULL,
    PatientLocation nvarchar(64) NULL,
    PatientRoom nvarchar(64) NULL,
    PatientClass char(1) NULL,
    AttendDoctorName nvarchar(64) NULL,
    AttendDoctorID nvarchar(64) NULL,
    ReferDoctorName nvarchar(64) NULL,
    ReferDoctorID nvarchar(64) NULL,
    ConsultDoctorName nvarchar(64) NULL,
    ConsultDoctorID nvarchar(64) NULL,
    PrimaryDoctorName nvarchar(64) NULL,
    PrimaryDoctorID nvarchar(64) NULL
);
GO

CREATE TABLE dbo.Results
(
    Tag int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ScratchPad nvarchar(64) NULL,
    EventTypeCode nvarchar(32) NULL,
    OrderControl nvarchar(32) NULL,
    MessageTime datetime2 NULL,
    ReceiveTime datetime2 NULL,
    PatientEIN nvarchar(64) NULL,
    PatientMRN nvarchar(64) NULL,
    PatientAccount nvarchar(64) NULL,
    PatientLastName nvarchar(64) NULL,
    PatientFirstName nvarchar(64) NULL,
    PatientMiddleName nvarchar(64) NULL,
    PatientGender char(1) NULL,
    PatientRace nvarchar(32) NULL,
    PatientDOB datetime2 NULL,
    PatientClass char(1) NULL,
    PatientDiagnosis nvarchar(64) NULL,
    FacilityID nvarchar(64) NULL,
    ServiceIdentifier nvarchar(32) NULL,
    ServiceDescription nvarchar(64) NULL,
    Modality nvarchar(32) NULL,
    Priority char(1) NULL,
    TestLocation nvarchar(64) NULL,
    TestRoom nvarchar(64) NULL,
    OrderNumber nvarchar(64) NULL,
    PlacerNumber nvarchar(64) NULL,
    OrderStatus nvarchar(32) NULL,
    ScheduledTime datetime2 NULL,
    UpdateTime datetime2 NULL,
    DownloadTime datetime2 NULL,
    ReasonForTest nvarchar(64) NULL,
    EnterPersonName nvarchar(64) NULL,
    EnterPersonID nvarchar(64) NULL,
    AttendDoctorName nvarchar(64) NULL,
    AttendDoctorID nvarchar(64) NULL,
    ReferDoctorName nvarchar(64) NULL,
    ReferDoctorID nvarchar(64) NULL,
    RequestingDoctorName nvarchar(64) NULL,
    RequestingDoctorID nvarchar(64) NULL,
    EcgPdfFilename nvarchar(256) NULL,
    PWaveDuration nvarchar(32) NULL,
    VentRate nvarchar(32) NULL,
    PRInterval nvarchar(32) NULL,
    QRSDuration nvarchar(32) NULL,
    QT nvarchar(32) NULL,
    QTc nvarchar(32) NULL,
    QTCBazett nvarchar(32) NULL,
    QTCFridericia nvarchar(32) NULL,
    PAxis nvarchar(32) NULL,
    QRSAxis nvarchar(32) NULL,
    TAxis nvarchar(32) NULL,
    InterpCondition nvarchar(4000) NULL,
    InterpText nvarchar(4000) NULL,
    RR nvarchar(32) NULL,
    UserFields xml NULL
);
GO

CREATE PROCEDURE Orders.CreateOrder
    @ScratchPad nvarchar(64),
    @EventTypeCode nvarchar(32),
    @OrderControl nvarchar(32),
    @MessageTime datetime2,
    @ReceiveTime datetime2,
    @PatientEIN nvarchar(64),
    @PatientMRN nvarchar(64),
    @PatientAccount nvarchar(64),
    @PatientLastName nvarchar(64),
    @PatientFirstName nvarchar(64),
    @PatientMiddleName nvarchar(64),
    @PatientGender char(1),
    @PatientRace nvarchar(32),
    @PatientDOB datetime2,
    @PatientClass char(1),
    @PatientDiagnosis nvarchar(64),
    @FacilityID nvarchar(64),
    @ServiceIdentifier nvarchar(32),
    @ServiceDescription nvarchar(64),
    @Modality nvarchar(32),
    @Priority char(1),
    @TestLocation nvarchar(64),
    @TestRoom nvarchar(64),
    @OrderNumber nvarchar(64),
    @OrderStatus nvarchar(32),
    @ScheduledTime datetime2,
    @UpdateTime datetime2,
    @DownloadTime datetime2,
    @ReasonForTest nvarchar(64),
    @EnterPersonName nvarchar(64),
    @EnterPersonID nvarchar(64),
    @AttendDoctorName nvarchar(64),
    @AttendDoctorID nvarchar(64),
    @ReferDoctorName nvarchar(64),
    @ReferDoctorID nvarchar(64),
    @RequestingDoctorName nvarchar(64),
    @RequestingDoctorID nvarchar(64),
    @UserFields xml
AS
    INSERT INTO dbo.Orders (ScratchPad, EventTypeCode, OrderControl, MessageTime, ReceiveTime, PatientEIN, PatientMRN, PatientAccount, PatientLastName, PatientFirstName, PatientMiddleName, PatientGender, PatientRace, PatientDOB, PatientClass, PatientDiagnosis, FacilityID, ServiceIdentifier, ServiceDescription, Modality, Priority, TestLocation, TestRoom, OrderNumber, OrderStatus, ScheduledTime, UpdateTime, DownloadTime, ReasonForTest, EnterPersonName, EnterPersonID, AttendDoctorName, AttendDoctorID, ReferDoctorName, ReferDoctorID, RequestingDoctorName, RequestingDoctorID, UserFields)
    VALUES (@ScratchPad, @EventTypeCode, @OrderControl, @MessageTime, @ReceiveTime, @PatientEIN, @PatientMRN, @PatientAccount, @PatientLastName, @PatientFirstName, @PatientMiddleName, @PatientGender, @PatientRace, @PatientDOB, @PatientClass, @PatientDiagnosis, @FacilityID, @ServiceIdentifier, @ServiceDescription, @Modality, @Priority, @TestLocation, @TestRoom, @OrderNumber, @OrderStatus, @ScheduledTime, @UpdateTime, @DownloadTime, @ReasonForTest, @EnterPersonName, @EnterPersonID, @AttendDoctorName, @AttendDoctorID, @ReferDoctorName, @ReferDoctorID, @RequestingDoctorName, @RequestingDoctorID, @UserFields);
GO

CREATE PROCEDURE Orders.UpdateOrder
    @ScratchPad nvarchar(64),
    @EventTypeCode nvarchar(32),
    @OrderControl nvarchar(32),
    @MessageTime datetime2,
    @ReceiveTime datetime2,
    @PatientEIN nvarchar(64),
    @PatientMRN nvarchar(64),
    @PatientAccount nvarchar(64),
    @PatientLastName nvarchar(64),
    @PatientFirstName nvarchar(64),
    @PatientMiddleName nvarchar(64),
    @PatientGender char(1),
    @PatientRace nvarchar(32),
    @PatientDOB datetime2,
    @PatientClass char(1),
    @PatientDiagnosis nvarchar(64),
    @FacilityID nvarchar(64),
    @ServiceIdentifier nvarchar(32),
    @ServiceDescription nvarchar(64),
    @Modality nvarchar(32),
    @Priority char(1),
    @TestLocation nvarchar(64),
    @TestRoom nvarchar(64),
    @OrderNumber nvarchar(64),
    @OrderStatus nvarchar(32),
    @ScheduledTime datetime2,
    @UpdateTime datetime2,
    @DownloadTime datetime2,
    @ReasonForTest nvarchar(64),
    @EnterPersonName nvarchar(64),
    @EnterPersonID nvarchar(64),
    @AttendDoctorName nvarchar(64),
    @AttendDoctorID nvarchar(64),
    @ReferDoctorName nvarchar(64),
    @ReferDoctorID nvarchar(64),
    @RequestingDoctorName nvarchar(64),
    @RequestingDoctorID nvarchar(64),
    @UserFields xml
AS
    UPDATE dbo.Orders SET
        ScratchPad = @ScratchPad,
        EventTypeCode = @EventTypeCode,
        OrderControl = @OrderControl,
        MessageTime = @MessageTime,
        ReceiveTime = @ReceiveTime,
        PatientEIN = @PatientEIN,
        PatientMRN = @PatientMRN,
        PatientAccount = @PatientAccount,
        PatientLastName = @PatientLastName,
        PatientFirstName = @PatientFirstName,
        PatientMiddleName = @PatientMiddleName,
        PatientGender = @PatientGender,
        PatientRace = @PatientRace,
        PatientDOB = @PatientDOB,
        PatientClass = @PatientClass,
        PatientDiagnosis = @PatientDiagnosis,
        FacilityID = @FacilityID,
        ServiceIdentifier = @ServiceIdentifier,
        ServiceDescription = @ServiceDescription,
        Modality = @Modality,
        Priority = @Priority,
        TestLocation = @TestLocation,
        TestRoom = @TestRoom,
        OrderStatus = @OrderStatus,
        ScheduledTime = @ScheduledTime,
        UpdateTime = @UpdateTime,
        DownloadTime = @DownloadTime,
        ReasonForTest = @ReasonForTest,
        EnterPersonName = @EnterPersonName,
        EnterPersonID = @EnterPersonID,
        AttendDoctorName = @AttendDoctorName,
        AttendDoctorID = @AttendDoctorID,
        ReferDoctorName = @ReferDoctorName,
        ReferDoctorID = @ReferDoctorID,
        RequestingDoctorName = @RequestingDoctorName,
        RequestingDoctorID = @RequestingDoctorID,
        UserFields = @UserFields
    WHERE OrderNumber = @OrderNumber;
GO

CREATE PROCEDURE Orders.UpdateOrderStatus
    @OrderNumber nvarchar(64),
    @OrderStatus nvarchar(32)
AS
    UPDATE dbo.Orders SET OrderStatus = @OrderStatus WHERE OrderNumber = @OrderNumber;
GO

CREATE PROCEDURE Orders.DeleteOrderByOrderNumber
    @OrderNumber nvarchar(64)
AS
    DELETE FROM dbo.Orders WHERE OrderNumber = @OrderNumber;
GO

CREATE PROCEDURE Orders.DeleteOrderByTag
    @Tag int
AS
    DELETE FROM dbo.Orders WHERE Tag = @Tag;
GO

CREATE PROCEDURE Orders.DeleteOrdersByScheduledTime
    @ScheduledTime datetime2
AS
    DELETE FROM dbo.Orders WHERE ScheduledTime < @ScheduledTime;
GO

CREATE PROCEDURE Orders.SelectOrderByOrderNumber
    @OrderNumber nvarchar(64)
AS
    SELECT * FROM dbo.Orders WHERE OrderNumber = @OrderNumber;
GO

CREATE PROCEDURE Orders.SelectOrderByTag
    @Tag int
AS
    SELECT * FROM dbo.Orders WHERE Tag = @Tag;
GO

CREATE PROCEDURE Orders.SelectFirstOrder
AS
    SELECT TOP (1) * FROM dbo.Orders ORDER BY Tag;
GO

CREATE PROCEDURE Results.CreateResult
    @ScratchPad nvarchar(64),
    @EventTypeCode nvarchar(32),
    @OrderControl nvarchar(32),
    @MessageTime datetime2,
    @ReceiveTime datetime2,
    @PatientEIN nvarchar(64),
    @PatientMRN nvarchar(64),
    @PatientAccount nvarchar(64),
    @PatientLastName nvarchar(64),
    @PatientFirstName nvarchar(64),
    @PatientMiddleName nvarchar(64),
    @PatientGender char(1),
    @PatientRace nvarchar(32),
    @PatientDOB datetime2,
    @PatientClass char(1),
    @PatientDiagnosis nvarchar(64),
    @FacilityID nvarchar(64),
    @ServiceIdentifier nvarchar(32),
    @ServiceDescription nvarchar(64),
    @Modality nvarchar(32),
    @Priority char(1),
    @TestLocation nvarchar(64),
    @TestRoom nvarchar(64),
    @OrderNumber nvarchar(64),
    @PlacerNumber nvarchar(64),
    @OrderStatus nvarchar(32),
    @ScheduledTime datetime2,
    @UpdateTime datetime2,
    @DownloadTime datetime2,
    @ReasonForTest nvarchar(64),
    @EnterPersonName nvarchar(64),
    @EnterPersonID nvarchar(64),
    @AttendDoctorName nvarchar(64),
    @AttendDoctorID nvarchar(64),
    @ReferDoctorName nvarchar(64),
    @ReferDoctorID nvarchar(64),
    @RequestingDoctorName nvarchar(64),
    @RequestingDoctorID nvarchar(64),
    @EcgPdfFilename nvarchar(256),
    @PWaveDuration nvarchar(32),
    @VentRate nvarchar(32),
    @PRInterval nvarchar(32),
    @QRSDuration nvarchar(32),
    @QT nvarchar(32),
    @QTc nvarchar(32),
    @QTCBazett nvarchar(32),
    @QTCFridericia nvarchar(32),
    @PAxis nvarchar(32),
    @QRSAxis nvarchar(32),
    @TAxis nvarchar(32),
    @InterpCondition nvarchar(4000),
    @InterpText nvarchar(4000),
    @RR nvarchar(32),
    @UserFields xml
AS
    INSERT INTO dbo.Results (ScratchPad, EventTypeCode, OrderControl, MessageTime, ReceiveTime, PatientEIN, PatientMRN, PatientAccount, PatientLastName, PatientFirstName, PatientMiddleName, PatientGender, PatientRace, PatientDOB, PatientClass, PatientDiagnosis, FacilityID, ServiceIdentifier, ServiceDescription, Modality, Priority, TestLocation, TestRoom, OrderNumber, PlacerNumber, OrderStatus, ScheduledTime, UpdateTime, DownloadTime, ReasonForTest, EnterPersonName, EnterPersonID, AttendDoctorName, AttendDoctorID, ReferDoctorName, ReferDoctorID, RequestingDoctorName, RequestingDoctorID, EcgPdfFilename, PWaveDuration, VentRate, PRInterval, QRSDuration, QT, QTc, QTCBazett, QTCFridericia, PAxis, QRSAxis, TAxis, InterpCondition, InterpText, RR, UserFields)
    VALUES (@ScratchPad, @EventTypeCode, @OrderControl, @MessageTime, @ReceiveTime, @PatientEIN, @PatientMRN, @PatientAccount, @PatientLastName, @PatientFirstName, @PatientMiddleName, @PatientGender, @PatientRace, @PatientDOB, @PatientClass, @PatientDiagnosis, @FacilityID, @ServiceIdentifier, @ServiceDescription, @Modality, @Priority, @TestLocation, @TestRoom, @OrderNumber, @PlacerNumber, @OrderStatus, @ScheduledTime, @UpdateTime, @DownloadTime, @ReasonForTest, @EnterPersonName, @EnterPersonID, @AttendDoctorName, @AttendDoctorID, @ReferDoctorName, @ReferDoctorID, @RequestingDoctorName, @RequestingDoctorID, @EcgPdfFilename, @PWaveDuration, @VentRate, @PRInterval, @QRSDuration, @QT, @QTc, @QTCBazett, @QTCFridericia, @PAxis, @QRSAxis, @TAxis, @InterpCondition, @InterpText, @RR, @UserFields);
GO

CREATE PROCEDURE Results.UpdateOrder
    @ScratchPad nvarchar(64),
    @EventTypeCode nvarchar(32),
    @OrderControl nvarchar(32),
    @MessageTime datetime2,
    @ReceiveTime datetime2,
    @PatientEIN nvarchar(64),
    @PatientMRN nvarchar(64),
    @PatientAccount nvarchar(64),
    @PatientLastName nvarchar(64),
    @PatientFirstName nvarchar(64),
    @PatientMiddleName nvarchar(64),
    @PatientGender char(1),
    @PatientRace nvarchar(32),
    @PatientDOB datetime2,
    @PatientClass char(1),
    @PatientDiagnosis nvarchar(64),
    @FacilityID nvarchar(64),
    @ServiceIdentifier nvarchar(32),
    @ServiceDescription nvarchar(64),
    @Modality nvarchar(32),
    @Priority char(1),
    @TestLocation nvarchar(64),
    @TestRoom nvarchar(64),
    @OrderNumber nvarchar(64),
    @PlacerNumber nvarchar(64),
    @OrderStatus nvarchar(32),
    @ScheduledTime datetime2,
    @UpdateTime datetime2,
    @DownloadTime datetime2,
    @ReasonForTest nvarchar(64),
    @EnterPersonName nvarchar(64),
    @EnterPersonID nvarchar(64),
    @AttendDoctorName nvarchar(64),
    @AttendDoctorID nvarchar(64),
    @ReferDoctorName nvarchar(64),
    @ReferDoctorID nvarchar(64),
    @RequestingDoctorName nvarchar(64),
    @RequestingDoctorID nvarchar(64),
    @EcgPdfFilename nvarchar(256),
    @PWaveDuration nvarchar(32),
    @VentRate nvarchar(32),
    @PRInterval nvarchar(32),
    @QRSDuration nvarchar(32),
    @QT nvarchar(32),
    @QTc nvarchar(32),
    @QTCBazett nvarchar(32),
    @QTCFridericia nvarchar(32),
    @PAxis nvarchar(32),
    @QRSAxis nvarchar(32),
    @TAxis nvarchar(32),
    @InterpCondition nvarchar(4000),
    @InterpText nvarchar(4000),
    @RR nvarchar(32),
    @UserFields xml
AS
    UPDATE dbo.Results SET
        ScratchPad = @ScratchPad,
        EventTypeCode = @EventTypeCode,
        OrderControl = @OrderControl,
        MessageTime = @MessageTime,
        ReceiveTime = @ReceiveTime,
        PatientEIN = @PatientEIN,
        PatientMRN = @PatientMRN,
        PatientAccount = @PatientAccount,
        PatientLastName = @PatientLastName,
        PatientFirstName = @PatientFirstName,
        PatientMiddleName = @PatientMiddleName,
        PatientGender = @PatientGender,
        PatientRace = @PatientRace,
        PatientDOB = @PatientDOB,
        PatientClass = @PatientClass,
        PatientDiagnosis = @PatientDiagnosis,
        FacilityID = @FacilityID,
        ServiceIdentifier = @ServiceIdentifier,
        ServiceDescription = @ServiceDescription,
        Modality = @Modality,
        Priority = @Priority,
        TestLocation = @TestLocation,
        TestRoom = @TestRoom,
        PlacerNumber = @PlacerNumber,
        OrderStatus = @OrderStatus,
        ScheduledTime = @ScheduledTime,
        UpdateTime = @UpdateTime,
        DownloadTime = @DownloadTime,
        ReasonForTest = @ReasonForTest,
        EnterPersonName = @EnterPersonName,
        EnterPersonID = @EnterPersonID,
        AttendDoctorName = @AttendDoctorName,
        AttendDoctorID = @AttendDoctorID,
        ReferDoctorName = @ReferDoctorName,
        ReferDoctorID = @ReferDoctorID,
        RequestingDoctorName = @RequestingDoctorName,
        RequestingDoctorID = @RequestingDoctorID,
        EcgPdfFilename = @EcgPdfFilename,
        PWaveDuration = @PWaveDuration,
        VentRate = @VentRate,
        PRInterval = @PRInterval,
        QRSDuration = @QRSDuration,
        QT = @QT,
        QTc = @QTc,
        QTCBazett = @QTCBazett,
        QTCFridericia = @QTCFridericia,
        PAxis = @PAxis,
        QRSAxis = @QRSAxis,
        TAxis = @TAxis,
        InterpCondition = @InterpCondition,
        InterpText = @InterpText,
        RR = @RR,
        UserFields = @UserFields
    WHERE OrderNumber = @OrderNumber;
GO

CREATE PROCEDURE Results.UpdateOrderStatus
    @OrderNumber nvarchar(64),
    @OrderStatus nvarchar(32)
AS
    UPDATE dbo.Results SET OrderStatus = @OrderStatus WHERE OrderNumber = @OrderNumber;
GO

CREATE PROCEDURE Results.DeleteResultByOrderNumber
    @OrderNumber nvarchar(64)
AS
    DELETE FROM dbo.Results WHERE OrderNumber = @OrderNumber;
GO

CREATE PROCEDURE Results.DeleteResultByTag
    @Tag int
AS
    DELETE FROM dbo.Results WHERE Tag = @Tag;
GO

CREATE PROCEDURE Results.DeleteResultsByScheduledTime
    @ScheduledTime datetime2
AS
    DELETE FROM dbo.Results WHERE ScheduledTime < @ScheduledTime;
GO

CREATE PROCEDURE Results.SelectResultByOrderNumber
    @OrderNumber nvarchar(64)
AS
    SELECT * FROM dbo.Results WHERE OrderNumber = @OrderNumber;
GO

CREATE PROCEDURE Results.SelectResultByTag
    @Tag int
AS
    SELECT * FROM dbo.Results WHERE Tag = @Tag;
GO

CREATE PROCEDURE Results.SelectFirstResult
AS
    SELECT TOP (1) * FROM dbo.Results ORDER BY Tag;
GO

CREATE PROCEDURE Patients.CreatePatient
    @ScratchPad nvarchar(64),
    @EventTypeCode nvarchar(32),
    @MessageTime datetime2,
    @ReceiveTime datetime2,
    @PatientEIN nvarchar(64),
    @PatientMRN nvarchar(64),
    @PatientAccount nvarchar(64),
    @MergeMRN nvarchar(64),
    @MergeAccount nvarchar(64),
    @PatientLastName nvarchar(64),
    @PatientFirstName nvarchar(64),
    @PatientMiddleName nvarchar(64),
    @PatientGender char(1),
    @PatientRace nvarchar(32),
    @PatientDOB datetime2,
    @FacilityID nvarchar(64),
    @PatientLocation nvarchar(64),
    @PatientRoom nvarchar(64),
    @PatientClass char(1),
    @AttendDoctorName nvarchar(64),
    @AttendDoctorID nvarchar(64),
    @ReferDoctorName nvarchar(64),
    @ReferDoctorID nvarchar(64),
    @ConsultDoctorName nvarchar(64),
    @ConsultDoctorID nvarchar(64),
    @PrimaryDoctorName nvarchar(64),
    @PrimaryDoctorID nvarchar(64)
AS
    INSERT INTO dbo.Patients (ScratchPad, EventTypeCode, MessageTime, ReceiveTime, PatientEIN, PatientMRN, PatientAccount, MergeMRN, MergeAccount, PatientLastName, PatientFirstName, PatientMiddleName, PatientGender, PatientRace, PatientDOB, FacilityID, PatientLocation, PatientRoom, PatientClass, AttendDoctorName, AttendDoctorID, ReferDoctorName, ReferDoctorID, ConsultDoctorName, ConsultDoctorID, PrimaryDoctorName, PrimaryDoctorID)
    VALUES (@ScratchPad, @EventTypeCode, @MessageTime, @ReceiveTime, @PatientEIN, @PatientMRN, @PatientAccount, @MergeMRN, @MergeAccount, @PatientLastName, @PatientFirstName, @PatientMiddleName, @PatientGender, @PatientRace, @PatientDOB, @FacilityID, @PatientLocation, @PatientRoom, @PatientClass, @AttendDoctorName, @AttendDoctorID, @ReferDoctorName, @ReferDoctorID, @ConsultDoctorName, @ConsultDoctorID, @PrimaryDoctorName, @PrimaryDoctorID);
GO

CREATE PROCEDURE Patients.UpdatePatient
    @ScratchPad nvarchar(64),
    @EventTypeCode nvarchar(32),
    @MessageTime datetime2,
    @ReceiveTime datetime2,
    @PatientEIN nvarchar(64),
    @PatientMRN nvarchar(64),
    @PatientAccount nvarchar(64),
    @MergeMRN nvarchar(64),
    @MergeAccount nvarchar(64),
    @PatientLastName nvarchar(64),
    @PatientFirstName nvarchar(64),
    @PatientMiddleName nvarchar(64),
    @PatientGender char(1),
    @PatientRace nvarchar(32),
    @PatientDOB datetime2,
    @FacilityID nvarchar(64),
    @PatientLocation nvarchar(64),
    @PatientRoom nvarchar(64),
    @PatientClass char(1),
    @AttendDoctorName nvarchar(64),
    @AttendDoctorID nvarchar(64),
    @ReferDoctorName nvarchar(64),
    @ReferDoctorID nvarchar(64),
    @ConsultDoctorName nvarchar(64),
    @ConsultDoctorID nvarchar(64),
    @PrimaryDoctorName nvarchar(64),
    @PrimaryDoctorID nvarchar(64)
AS
    UPDATE dbo.Patients SET
        ScratchPad = @ScratchPad,
        EventTypeCode = @EventTypeCode,
        MessageTime = @MessageTime,
        ReceiveTime = @ReceiveTime,
        PatientEIN = @PatientEIN,
        MergeMRN = @MergeMRN,
        MergeAccount = @MergeAccount,
        PatientLastName = @PatientLastName,
        PatientFirstName = @PatientFirstName,
        PatientMiddleName = @PatientMiddleName,
        PatientGender = @PatientGender,
        PatientRace = @PatientRace,
        PatientDOB = @PatientDOB,
        PatientLocation = @PatientLocation,
        PatientRoom = @PatientRoom,
        PatientClass = @PatientClass,
        AttendDoctorName = @AttendDoctorName,
        AttendDoctorID = @AttendDoctorID,
        ReferDoctorName = @ReferDoctorName,
        ReferDoctorID = @ReferDoctorID,
        ConsultDoctorName = @ConsultDoctorName,
        ConsultDoctorID = @ConsultDoctorID,
        PrimaryDoctorName = @PrimaryDoctorName,
        PrimaryDoctorID = @PrimaryDoctorID
    WHERE FacilityID = @FacilityID AND PatientMRN = @PatientMRN AND PatientAccount = @PatientAccount;
GO

CREATE PROCEDURE Patients.MergePatient
    @ScratchPad nvarchar(64),
    @EventTypeCode nvarchar(32),
    @MessageTime datetime2,
    @ReceiveTime datetime2,
    @PatientEIN nvarchar(64),
    @PatientMRN nvarchar(64),
    @PatientAccount nvarchar(64),
    @MergeMRN nvarchar(64),
    @MergeAccount nvarchar(64),
    @PatientLastName nvarchar(64),
    @PatientFirstName nvarchar(64),
    @PatientMiddleName nvarchar(64),
    @PatientGender char(1),
    @PatientRace nvarchar(32),
    @PatientDOB datetime2,
    @FacilityID nvarchar(64),
    @PatientLocation nvarchar(64),
    @PatientRoom nvarchar(64),
    @PatientClass char(1),
    @AttendDoctorName nvarchar(64),
    @AttendDoctorID nvarchar(64),
    @ReferDoctorName nvarchar(64),
    @ReferDoctorID nvarchar(64),
    @ConsultDoctorName nvarchar(64),
    @ConsultDoctorID nvarchar(64),
    @PrimaryDoctorName nvarchar(64),
    @PrimaryDoctorID nvarchar(64)
AS
    UPDATE dbo.Patients SET
        ScratchPad = @ScratchPad,
        EventTypeCode = @EventTypeCode,
        MessageTime = @MessageTime,
        ReceiveTime = @ReceiveTime,
        PatientEIN = @PatientEIN,
        PatientMRN = @PatientMRN,
        PatientAccount = @PatientAccount,
        MergeMRN = @MergeMRN,
        MergeAccount = @MergeAccount,
        PatientLastName = @PatientLastName,
        PatientFirstName = @PatientFirstName,
        PatientMiddleName = @PatientMiddleName,
        PatientGender = @PatientGender,
        PatientRace = @PatientRace,
        PatientDOB = @PatientDOB,
        PatientLocation = @PatientLocation,
        PatientRoom = @PatientRoom,
        PatientClass = @PatientClass,
        AttendDoctorName = @AttendDoctorName,
        AttendDoctorID = @AttendDoctorID,
        ReferDoctorName = @ReferDoctorName,
        ReferDoctorID = @ReferDoctorID,
        ConsultDoctorName = @ConsultDoctorName,
        ConsultDoctorID = @ConsultDoctorID,
        PrimaryDoctorName = @PrimaryDoctorName,
        PrimaryDoctorID = @PrimaryDoctorID
    WHERE FacilityID = @FacilityID AND PatientMRN = @MergeMRN;
GO

CREATE PROCEDURE Patients.DeletePatient
    @FacilityID nvarchar(64),
    @PatientAccount nvarchar(64),
    @PatientMRN nvarchar(64)
AS
    DELETE FROM dbo.Patients WHERE FacilityID = @FacilityID AND PatientAccount = @PatientAccount AND PatientMRN = @PatientMRN;
GO

CREATE PROCEDURE Patients.DeletePatientByTag
    @Tag int
AS
    DELETE FROM dbo.Patients WHERE Tag = @Tag;
GO

CREATE PROCEDURE Patients.DeletePatientsByReceiveTime
    @ReceiveTime datetime2
AS
    DELETE FROM dbo.Patients WHERE ReceiveTime < @ReceiveTime;
GO

CREATE PROCEDURE Patients.SelectPatientByAccountNumber
    @FacilityID nvarchar(64),
    @PatientAccount nvarchar(64),
    @IsCaseSensitive int
AS
    SELECT * FROM dbo.Patients WHERE FacilityID = @FacilityID AND (@IsCaseSensitive = 0 AND PatientAccount = @PatientAccount OR @IsCaseSensitive <> 0 AND PatientAccount COLLATE Latin1_General_CS_AS = @PatientAccount);
GO

CREATE PROCEDURE Patients.SelectPatientByEIN
    @PatientEIN nvarchar(64),
    @IsCaseSensitive int
AS
    SELECT * FROM dbo.Patients WHERE (@IsCaseSensitive = 0 AND PatientEIN = @PatientEIN OR @IsCaseSensitive <> 0 AND PatientEIN COLLATE Latin1_General_CS_AS = @PatientEIN);
GO

CREATE PROCEDURE Patients.SelectPatientByMRN
    @FacilityID nvarchar(64),
    @PatientMRN nvarchar(64),
    @IsCaseSensitive int
AS
    SELECT * FROM dbo.Patients WHERE FacilityID = @FacilityID AND (@IsCaseSensitive = 0 AND PatientMRN = @PatientMRN OR @IsCaseSensitive <> 0 AND PatientMRN COLLATE Latin1_General_CS_AS = @PatientMRN);
GO

CREATE PROCEDURE Patients.SelectPatientByMRNAccount
    @FacilityID nvarchar(64),
    @PatientMRN nvarchar(64),
    @PatientAccount nvarchar(64),
    @IsCaseSensitive int
AS
    SELECT * FROM dbo.Patients WHERE FacilityID = @FacilityID AND (@IsCaseSensitive = 0 AND PatientMRN = @PatientMRN OR @IsCaseSensitive <> 0 AND PatientMRN COLLATE Latin1_General_CS_AS = @PatientMRN)
        AND (@IsCaseSensitive = 0 AND PatientAccount = @PatientAccount OR @IsCaseSensitive <> 0 AND PatientAccount COLLATE Latin1_General_CS_AS = @PatientAccount);
GO

CREATE PROCEDURE Patients.SelectPatientByName
    @FacilityID nvarchar(64),
    @PatientLastName nvarchar(64),
    @PatientFirstName nvarchar(64),
    @QuerySize int,
    @IsCaseSensitive int
AS
    SELECT TOP (@QuerySize) * FROM dbo.Patients WHERE FacilityID = @FacilityID
        AND PatientLastName LIKE REPLACE(@PatientLastName, '*', '%')
        AND (ISNULL(@PatientFirstName, '') = '' OR PatientFirstName LIKE REPLACE(@PatientFirstName, '*', '%'))
        ORDER BY PatientLastName, PatientFirstName, Tag;
GO

CREATE PROCEDURE Patients.SelectPatientsByFacilityID
    @FacilityID nvarchar(64),
    @IsCaseSensitive int
AS
    SELECT * FROM dbo.Patients WHERE FacilityID = @FacilityID ORDER BY Tag;
GO

CREATE PROCEDURE Patients.SelectPatientsByLocation
    @FacilityID nvarchar(64),
    @PatientLocation nvarchar(64),
    @IsCaseSensitive int
AS
    SELECT * FROM dbo.Patients WHERE FacilityID = @FacilityID AND PatientLocation = @PatientLocation ORDER BY Tag;
GO

CREATE PROCEDURE Patients.SelectPatientByTag
    @Tag int
AS
    SELECT * FROM dbo.Patients WHERE Tag = @Tag;
GO

CREATE PROCEDURE Patients.SelectFirstPatient
AS
    SELECT TOP (1) * FROM dbo.Patients ORDER BY Tag;
GO

CREATE PROCEDURE Patients.SelectPatientFacilityList
AS
    SELECT DISTINCT FacilityID FROM dbo.Patients ORDER BY FacilityID;
GO

CREATE PROCEDURE Patients.SelectPatientLocationList
    @FacilityID nvarchar(64)
AS
    SELECT DISTINCT PatientLocation FROM dbo.Patients WHERE FacilityID = @FacilityID ORDER BY PatientLocation;
GO

GRANT SELECT, DELETE ON SCHEMA::dbo TO [$(PeltetixUser)];
GO
GRANT EXECUTE ON SCHEMA::Orders TO [$(PeltetixUser)];
GO
GRANT EXECUTE ON SCHEMA::Patients TO [$(PeltetixUser)];
GO
GRANT EXECUTE ON SCHEMA::Results TO [$(PeltetixUser)];
GO
