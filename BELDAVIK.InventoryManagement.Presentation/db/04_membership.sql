-- ASP.NET membership (System.Web.Security.SqlMembershipProvider on ApplicationServices) for the Account
-- pages: the aspnet_* procedures it calls, written for MariaDB. A RETURN_VALUE OUT parameter is the
-- procedure's return status. Columns are written with their table alias (parameters hide them).
INSERT INTO aspnet_SchemaVersions (Feature, CompatibleSchemaVersion, IsCurrentVersion) VALUES ('membership', '1', 1);
DELIMITER //

CREATE PROCEDURE aspnet_CheckSchemaVersion(IN Feature VARCHAR(128), IN CompatibleSchemaVersion VARCHAR(128),
  OUT RETURN_VALUE INT)
BEGIN
  SET RETURN_VALUE = IF(EXISTS(SELECT 1 FROM aspnet_SchemaVersions v WHERE v.Feature = LOWER(Feature)
    AND v.CompatibleSchemaVersion = CompatibleSchemaVersion), 0, 1);
END //

-- The application's id, made on first use.
CREATE PROCEDURE aspnet_Applications_CreateApplication(IN ApplicationName VARCHAR(256), OUT ApplicationId UUID)
BEGIN
  SELECT a.ApplicationId INTO ApplicationId FROM aspnet_Applications a WHERE a.LoweredApplicationName = LOWER(ApplicationName);
  IF ApplicationId IS NULL THEN
    SET ApplicationId = UUID();
    INSERT INTO aspnet_Applications (ApplicationName, LoweredApplicationName, ApplicationId)
      VALUES (ApplicationName, LOWER(ApplicationName), ApplicationId);
  END IF;
END //

-- Returns a MembershipCreateStatus: 0 created, 6 duplicate user name, 7 duplicate e-mail, 10 duplicate key.
CREATE PROCEDURE aspnet_Membership_CreateUser(IN ApplicationName VARCHAR(256), IN UserName VARCHAR(256),
  IN Password VARCHAR(128), IN PasswordSalt VARCHAR(128), IN Email VARCHAR(256), IN PasswordQuestion VARCHAR(256),
  IN PasswordAnswer VARCHAR(128), IN IsApproved TINYINT(1), IN CurrentTimeUtc DATETIME(3), IN CreateDate DATETIME(3),
  IN UniqueEmail INT, IN PasswordFormat INT, INOUT UserId UUID, OUT RETURN_VALUE INT)
proc: BEGIN
  DECLARE app, uid UUID;
  CALL aspnet_Applications_CreateApplication(ApplicationName, app);
  SELECT u.UserId INTO uid FROM aspnet_Users u WHERE u.ApplicationId = app AND u.LoweredUserName = LOWER(UserName);
  IF uid IS NOT NULL AND EXISTS(SELECT 1 FROM aspnet_Membership m WHERE m.UserId = uid) THEN
    SET RETURN_VALUE = 6; LEAVE proc;
  END IF;
  IF uid IS NULL AND UserId IS NOT NULL AND EXISTS(SELECT 1 FROM aspnet_Users u WHERE u.UserId = UserId) THEN
    SET RETURN_VALUE = 10; LEAVE proc;
  END IF;
  IF UniqueEmail = 1 AND EXISTS(SELECT 1 FROM aspnet_Membership m WHERE m.ApplicationId = app
      AND m.LoweredEmail = LOWER(Email)) THEN
    SET RETURN_VALUE = 7; LEAVE proc;
  END IF;
  IF uid IS NULL THEN
    SET uid = IFNULL(UserId, UUID());
    INSERT INTO aspnet_Users (ApplicationId, UserId, UserName, LoweredUserName, IsAnonymous, LastActivityDate)
      VALUES (app, uid, UserName, LOWER(UserName), 0, CreateDate);
  END IF;
  INSERT INTO aspnet_Membership (ApplicationId, UserId, Password, PasswordFormat, PasswordSalt, Email, LoweredEmail,
    PasswordQuestion, PasswordAnswer, IsApproved, IsLockedOut, CreateDate, LastLoginDate, LastPasswordChangedDate,
    LastLockoutDate, FailedPasswordAttemptCount, FailedPasswordAttemptWindowStart, FailedPasswordAnswerAttemptCount,
    FailedPasswordAnswerAttemptWindowStart)
  VALUES (app, uid, Password, PasswordFormat, PasswordSalt, Email, LOWER(Email), PasswordQuestion, PasswordAnswer,
    IsApproved, 0, CreateDate, CreateDate, CreateDate, '1754-01-01', 0, '1754-01-01', 0, '1754-01-01');
  SET UserId = uid, RETURN_VALUE = 0;
END //

CREATE PROCEDURE aspnet_Membership_GetUserByName(IN ApplicationName VARCHAR(256), IN UserName VARCHAR(256),
  IN CurrentTimeUtc DATETIME(3), IN UpdateLastActivity TINYINT(1))
BEGIN
  SELECT m.Email, m.PasswordQuestion, m.Comment, m.IsApproved, m.CreateDate, m.LastLoginDate, u.LastActivityDate,
    m.LastPasswordChangedDate, u.UserId, m.IsLockedOut, m.LastLockoutDate
  FROM aspnet_Applications a JOIN aspnet_Users u ON u.ApplicationId = a.ApplicationId
    JOIN aspnet_Membership m ON m.UserId = u.UserId
  WHERE a.LoweredApplicationName = LOWER(ApplicationName) AND u.LoweredUserName = LOWER(UserName);
  IF UpdateLastActivity = 1 THEN
    UPDATE aspnet_Users u JOIN aspnet_Applications a ON a.ApplicationId = u.ApplicationId SET u.LastActivityDate = CurrentTimeUtc
    WHERE a.LoweredApplicationName = LOWER(ApplicationName) AND u.LoweredUserName = LOWER(UserName);
  END IF;
END //

-- The stored password of an approved user; returns 1 for no such user, 99 when locked out.
CREATE PROCEDURE aspnet_Membership_GetPasswordWithFormat(IN ApplicationName VARCHAR(256), IN UserName VARCHAR(256),
  IN UpdateLastLoginActivityDate TINYINT(1), IN CurrentTimeUtc DATETIME(3), OUT RETURN_VALUE INT)
proc: BEGIN
  DECLARE uid UUID;
  DECLARE locked TINYINT(1);
  SELECT u.UserId, m.IsLockedOut INTO uid, locked FROM aspnet_Applications a
    JOIN aspnet_Users u ON u.ApplicationId = a.ApplicationId JOIN aspnet_Membership m ON m.UserId = u.UserId
  WHERE a.LoweredApplicationName = LOWER(ApplicationName) AND u.LoweredUserName = LOWER(UserName);
  IF uid IS NULL THEN SET RETURN_VALUE = 1; LEAVE proc; END IF;
  IF locked = 1 THEN SET RETURN_VALUE = 99; LEAVE proc; END IF;
  SELECT m.Password, m.PasswordFormat, m.PasswordSalt, m.FailedPasswordAttemptCount,
    m.FailedPasswordAnswerAttemptCount, m.IsApproved, m.LastLoginDate, u.LastActivityDate
  FROM aspnet_Membership m JOIN aspnet_Users u ON u.UserId = m.UserId WHERE m.UserId = uid;
  IF UpdateLastLoginActivityDate = 1 THEN
    UPDATE aspnet_Membership m JOIN aspnet_Users u ON u.UserId = m.UserId
    SET m.LastLoginDate = CurrentTimeUtc, u.LastActivityDate = CurrentTimeUtc WHERE m.UserId = uid AND m.IsApproved = 1;
  END IF;
  SET RETURN_VALUE = 0;
END //

-- After a password check: a right one resets the failed count (and stamps the login), a wrong one counts
-- within the attempt window (minutes) and locks the user out at MaxInvalidPasswordAttempts; 1 for no such user.
CREATE PROCEDURE aspnet_Membership_UpdateUserInfo(IN ApplicationName VARCHAR(256), IN UserName VARCHAR(256),
  IN IsPasswordCorrect TINYINT(1), IN UpdateLastLoginActivityDate TINYINT(1), IN MaxInvalidPasswordAttempts INT,
  IN PasswordAttemptWindow INT, IN CurrentTimeUtc DATETIME(3), IN LastLoginDate DATETIME(3),
  IN LastActivityDate DATETIME(3), OUT RETURN_VALUE INT)
proc: BEGIN
  DECLARE uid UUID;
  SELECT u.UserId INTO uid FROM aspnet_Applications a JOIN aspnet_Users u ON u.ApplicationId = a.ApplicationId
  WHERE a.LoweredApplicationName = LOWER(ApplicationName) AND u.LoweredUserName = LOWER(UserName);
  IF uid IS NULL THEN SET RETURN_VALUE = 1; LEAVE proc; END IF;
  IF IsPasswordCorrect = 1 THEN
    UPDATE aspnet_Membership m SET m.FailedPasswordAttemptCount = 0 WHERE m.UserId = uid;
    IF UpdateLastLoginActivityDate = 1 THEN
      UPDATE aspnet_Membership m JOIN aspnet_Users u ON u.UserId = m.UserId
      SET m.LastLoginDate = LastLoginDate, u.LastActivityDate = LastActivityDate WHERE m.UserId = uid;
    END IF;
  ELSE
    UPDATE aspnet_Membership m SET
      m.FailedPasswordAttemptCount = IF(CurrentTimeUtc > m.FailedPasswordAttemptWindowStart
        + INTERVAL PasswordAttemptWindow MINUTE, 1, m.FailedPasswordAttemptCount + 1),
      m.FailedPasswordAttemptWindowStart = IF(m.FailedPasswordAttemptCount = 1, CurrentTimeUtc,
        m.FailedPasswordAttemptWindowStart),
      m.IsLockedOut = m.FailedPasswordAttemptCount >= MaxInvalidPasswordAttempts,
      m.LastLockoutDate = IF(m.FailedPasswordAttemptCount >= MaxInvalidPasswordAttempts, CurrentTimeUtc, m.LastLockoutDate)
    WHERE m.UserId = uid;
  END IF;
  SET RETURN_VALUE = 0;
END //

CREATE PROCEDURE aspnet_Membership_SetPassword(IN ApplicationName VARCHAR(256), IN UserName VARCHAR(256),
  IN NewPassword VARCHAR(128), IN PasswordSalt VARCHAR(128), IN CurrentTimeUtc DATETIME(3), IN PasswordFormat INT,
  OUT RETURN_VALUE INT)
BEGIN
  UPDATE aspnet_Applications a JOIN aspnet_Users u ON u.ApplicationId = a.ApplicationId
    JOIN aspnet_Membership m ON m.UserId = u.UserId
  SET m.Password = NewPassword, m.PasswordSalt = PasswordSalt, m.PasswordFormat = PasswordFormat,
    m.LastPasswordChangedDate = CurrentTimeUtc
  WHERE a.LoweredApplicationName = LOWER(ApplicationName) AND u.LoweredUserName = LOWER(UserName);
  SET RETURN_VALUE = IF(ROW_COUNT() = 0, 1, 0);
END //

DELIMITER ;
