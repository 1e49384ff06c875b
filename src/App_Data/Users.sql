DROP TABLE IF EXISTS Users;
CREATE TABLE Users (pId, Username, ApplicationName, Email, Comment, Password, PasswordQuestion, PasswordAnswer,
  IsApproved, IsLockedOut, CreationDate, LastLoginDate, LastActivityDate, LastPasswordChangedDate, LastLockedOutDate,
  FailedPasswordAttemptCount, FailedPasswordAttemptWindowStart, FailedPasswordAnswerAttemptCount,
  FailedPasswordAnswerAttemptWindowStart);
