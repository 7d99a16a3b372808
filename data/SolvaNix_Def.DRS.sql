-- SolvaNix_Def.DRS: the report template that Lagre_Dommerdata_DB (Form1.Report_RankingPrint.cs)
-- copies to C:/SolvaNix/<tournament>.drs. DB_Forbund_Init empties DommerData and stamps Versjon,
-- Legg_Inn_Data_Forbundet adds one DommerData row per match, and button93
-- (Form1.Referees_Schedule_RefereeForms.cs) prints DommerData. Types as in the tournament file:
-- INT, YESNO, VARCHAR(n).
BEGIN TRANSACTION;

CREATE TABLE [DommerData] (
    [DommerNr] INT,
    [Status] INT,
    [Dommer_ForNavn] VARCHAR(100),
    [Dommer_EtterNavn] VARCHAR(100),
    [Dommer_Lag] VARCHAR(100),
    [TurneringsDato] VARCHAR(150),
    [Turneringsnavn] VARCHAR(70),
    [HLag] VARCHAR(100),
    [BLag] VARCHAR(100),
    [HPoeng] INT,
    [BPoeng] INT,
    [Typespill] VARCHAR(70)
);

CREATE TABLE [Versjon] (
    [RServiceID] VARCHAR(100),
    [TurneringsDato] VARCHAR(150),
    [Turneringsnavn] VARCHAR(70),
    [TurneringsSted] VARCHAR(100),
    [Status] INT,
    [DatabaseID] INT,
    [OpprettetAv] VARCHAR(70),
    [LagetDato] VARCHAR(100)
);

-- DB_Forbund_Init only UPDATEs Versjon (no WHERE, no INSERT anywhere): the template carries the
-- one row that the update fills in.
INSERT INTO [Versjon] DEFAULT VALUES;

COMMIT;
