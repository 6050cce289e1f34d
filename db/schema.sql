-- The tables of projeh, made on an empty database by db/start.sh and by the tests.
-- Unquoted names fold to lower case; the typed DataSet matches them case-insensitively.
CREATE TABLE Settings (SettingID serial PRIMARY KEY, NewShortCut text, EditShortCut text, DeleteShortCut text,
    PanelTopColor text, PanelBottomColor text, FontColor text, GridColor text, GridFontColor text,
    ProjectName text, BackUpPath text, HelpPath text);
CREATE TABLE Users (UserName text PRIMARY KEY, Password text, SettingID int);
CREATE TABLE Forms (FormID serial PRIMARY KEY, FormName text);
CREATE TABLE AccessLevel (UserName text, FormID int, PRIMARY KEY (UserName, FormID));
CREATE TABLE Log (LogID serial PRIMARY KEY, UserName text, LogDate text);
CREATE TABLE Messages (MsgID serial PRIMARY KEY, MsgDate text, MsgTitle text, UserName text);
CREATE TABLE University (UniversityID serial PRIMARY KEY, UniversityName text);
CREATE TABLE Person (PersonID int PRIMARY KEY, FirstName text, LastName text, UniversityID int);
CREATE TABLE Course (CourseID serial PRIMARY KEY, CourseName text);
CREATE TABLE Language (LanguageID serial PRIMARY KEY, LanguageName text);
CREATE TABLE Level (LevelID serial PRIMARY KEY, LevelName text);
CREATE TABLE Project (ProjectID serial PRIMARY KEY, ProjectName text, ProjectDesc text, ProjectDate text,
    Price int, CourseID int, LanguageID int, LevelID int);
CREATE TABLE ProjectOfPerson (PersonID int, ProjectID int, PRIMARY KEY (PersonID, ProjectID));

-- The first settings row and the user to log in with (admin / admin).
INSERT INTO Settings (ProjectName) VALUES ('projeh');
INSERT INTO Users (UserName, Password, SettingID) VALUES ('admin', 'admin', 1);
