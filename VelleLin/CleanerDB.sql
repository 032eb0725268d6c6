-- CleanerDB: the accounts and features that VelleLin.DBAccess reads and writes.
CREATE DATABASE CleanerDB;
GO
USE CleanerDB;
GO
CREATE TABLE UserDetails (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    FirstName NVARCHAR(100) NOT NULL,
    LastName NVARCHAR(100) NOT NULL,
    EmailID NVARCHAR(256) NOT NULL,
    MobileNo NVARCHAR(20) NOT NULL,
    HostName NVARCHAR(100) NOT NULL,
    UserName NVARCHAR(100) NOT NULL,
    CreatedOn NVARCHAR(50) NULL,
    UpdatedOn NVARCHAR(50) NULL,
    IsActive BIT NOT NULL DEFAULT 1
);
GO
CREATE TABLE FeatureMaster (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    FeatureName NVARCHAR(100) NULL,
    FeatureStatus INT NOT NULL
);
GO
CREATE PROCEDURE sp_InsertUser
    @FirstName NVARCHAR(100),
    @LastName NVARCHAR(100),
    @EmailId NVARCHAR(256),
    @MobileNo NVARCHAR(20),
    @HostName NVARCHAR(100),
    @UserName NVARCHAR(100),
    @CreatedOn NVARCHAR(50),
    @UpdatedOn NVARCHAR(50),
    @IsActive BIT
AS
BEGIN
    INSERT INTO UserDetails (FirstName, LastName, EmailID, MobileNo, HostName, UserName, CreatedOn, UpdatedOn, IsActive)
    VALUES (@FirstName, @LastName, @EmailId, @MobileNo, @HostName, @UserName, @CreatedOn, @UpdatedOn, @IsActive);
END
GO
