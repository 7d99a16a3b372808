-- SolvaNixL.li8: the system database of Connectionstring5/6 (Form1.cs). Every use reads or
-- updates Lisensinfo.Språk only (Form1.3.cs Languages, Form1.52.cs, Form1.53.cs, Form1.56.cs);
-- the language is updated, never inserted, so the one row is here, Norsk.
BEGIN TRANSACTION;

CREATE TABLE [Lisensinfo] (
    [Språk] VARCHAR(255)
);

INSERT INTO [Lisensinfo] ([Språk]) VALUES ('Norsk');

COMMIT;
