-- SolvaNixL.li8: the system database of Connectionstring5/6 (Form1.cs). Every use reads or updates
-- Lisensinfo.Språk only (Form1.Languages.cs Languages,
-- Form1.SchedulePrint_ScheduleSave_Language.cs, Form1.Import_Schedule_Language.cs,
-- Form1.ResultPrint_Language_ResultScreen.cs); the language is updated, never inserted, so the one
-- row is here, Norsk.
BEGIN TRANSACTION;

CREATE TABLE [Lisensinfo] (
    [Språk] VARCHAR(255)
);

INSERT INTO [Lisensinfo] ([Språk]) VALUES ('Norsk');

COMMIT;
