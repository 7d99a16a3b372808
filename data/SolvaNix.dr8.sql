-- SolvaNix.dr8: the tournament template that "Ny turnering" copies
-- (Form1.SchedulePrint_NewTournament_SaveAs.cs, nyTurneringToolStripMenuItem_Click). The 17 tables
-- of Program2.Create_New_DB with its column names and types: INT for adInteger, YESNO DEFAULT 0 for
-- adBoolean, VARCHAR(n) for adWChar with DefinedSize n. No table or column that the code names is
-- missing from Program2.
BEGIN TRANSACTION;

CREATE TABLE [Baner] (
    [BaneNr] INT,
    [BaneNavn] VARCHAR(150),
    [Banetype] VARCHAR(150)
);

CREATE TABLE [CupLag] (
    [Nr] INT,
    [Lag] INT,
    [CupPulje] INT
);

CREATE TABLE [CupPuljeData] (
    [Nr] INT,
    [RankingNr] INT,
    [Trukket] INT,
    [ForNavn] VARCHAR(100),
    [EtterNavn] VARCHAR(100),
    [Klubb] VARCHAR(100),
    [Klasse_Navn] VARCHAR(100),
    [Opt1] YESNO DEFAULT 0,
    [Opt2] YESNO DEFAULT 0,
    [Pulje1] INT,
    [Pulje2] INT
);

CREATE TABLE [CupTabell] (
    [Nr] INT,
    [HLag] VARCHAR(100),
    [BLag] VARCHAR(100),
    [HPoeng] INT,
    [BPoeng] INT,
    [Pulje] INT,
    [XFinale] INT
);

CREATE TABLE [Deltakere] (
    [Pulje] INT,
    [Lag] VARCHAR(100),
    [Deltaker] VARCHAR(100)
);

CREATE TABLE [Dommere] (
    [DommerNr] INT,
    [Dommer_FNavn] VARCHAR(100),
    [Dommer_ENavn] VARCHAR(100),
    [Dommer_Lag] VARCHAR(100),
    [Dommer_Kamper] INT DEFAULT 0,
    [Dommer_Curling] YESNO DEFAULT 0,
    [Dommer_Boccia] YESNO DEFAULT 0,
    [Dommer_Fotball] YESNO DEFAULT 0,
    [Dommer_Handball] YESNO DEFAULT 0
);

CREATE TABLE [KampOppsett] (
    [PuljeNr] INT,
    [KampNr] INT,
    [HLag] VARCHAR(100),
    [BLag] VARCHAR(100),
    [BaneNr] INT,
    [KampTid] VARCHAR(100),
    [Dag] INT,
    [DommerNavn] VARCHAR(100),
    [BaneNavn1] VARCHAR(100),
    [PrintOrder] INT
);

CREATE TABLE [KampOppsett_FlereBaner] (
    [BaneNr] INT,
    [Pos] INT,
    [KampNr] INT,
    [HLag] VARCHAR(100),
    [BLag] VARCHAR(100),
    [KampTid] VARCHAR(100),
    [Status1] YESNO DEFAULT 0,
    [Status2] YESNO DEFAULT 0,
    [Dag] INT,
    [Pulje] INT,
    [BaneNavn] VARCHAR(100)
);

CREATE TABLE [KampOppsett1] (
    [PuljeNr] INT,
    [KampNr] INT,
    [BaneNavn1] VARCHAR(100),
    [HLag] VARCHAR(100),
    [BLag] VARCHAR(100),
    [BaneNr] INT,
    [KampTid] VARCHAR(100),
    [Dag] INT,
    [DommerNavn] VARCHAR(100),
    [PrintOrder] INT,
    [PrintMarkert] YESNO DEFAULT 0,
    [PrintFra] INT,
    [PrintTil] INT
);

CREATE TABLE [PuljeData] (
    [PuljeNr] INT,
    [Klasse] VARCHAR(70),
    [TypeSpill] VARCHAR(70),
    [Baner1] VARCHAR(70),
    [Baner2] VARCHAR(70),
    [Dag2Angitt] YESNO DEFAULT 0,
    [Dag3Angitt] YESNO DEFAULT 0,
    [Dag4Angitt] YESNO DEFAULT 0,
    [Lag1Dag2] VARCHAR(100),
    [NStartTid1] VARCHAR(70),
    [NIntervall1] VARCHAR(70),
    [NStartPause1] VARCHAR(70),
    [NPause1] VARCHAR(70),
    [NStartTid2] VARCHAR(70),
    [NIntervall2] VARCHAR(70),
    [NStartPause2] VARCHAR(70),
    [NPause2] VARCHAR(70),
    [RStartTid1] VARCHAR(70),
    [RIntervall1] VARCHAR(70),
    [RStartPause1] VARCHAR(70),
    [RPause1] VARCHAR(70),
    [RStartTid2] VARCHAR(70),
    [RIntervall2] VARCHAR(70),
    [RStartPause2] VARCHAR(70),
    [RPause2] VARCHAR(70),
    [A_Cuplag] INT,
    [FriTekst] VARCHAR(150),
    [Opsjon] VARCHAR(70),
    [T_Dato] VARCHAR(70),
    [T_Sted] VARCHAR(70),
    [T_Navn] VARCHAR(70),
    [Fritekst1] VARCHAR(70),
    [Fritekst2] VARCHAR(70),
    [Memo1] VARCHAR(70),
    [Memo2] VARCHAR(70),
    [Tie_Break] YESNO DEFAULT 0,
    [Klasse_T] VARCHAR(70),
    [RankingListe] INT,
    [KO_Opsjon1] YESNO DEFAULT 0,
    [KO_Opsjon2] YESNO DEFAULT 0,
    [KO_Opsjon3] YESNO DEFAULT 0
);

CREATE TABLE [Ranking] (
    [Nr] INT,
    [RankingNr] INT,
    [Trukket] INT,
    [ForNavn] VARCHAR(100),
    [EtterNavn] VARCHAR(100),
    [Klubb] VARCHAR(100),
    [KlasseNr] INT,
    [Klasse_Navn] VARCHAR(100),
    [KlasseType] VARCHAR(100),
    [KlasseNavn] VARCHAR(100),
    [Opt1] YESNO DEFAULT 0,
    [Opt2] YESNO DEFAULT 0,
    [Pulje1] INT,
    [Pulje2] INT
);

CREATE TABLE [Ranking_KlData] (
    [KlasseNr] INT,
    [TypeSpill] VARCHAR(100),
    [KlasseType] VARCHAR(100),
    [KlasseNavn] VARCHAR(100),
    [SpillOpsjon] VARCHAR(100),
    [TieBreak] YESNO DEFAULT 0,
    [Lagspill] YESNO DEFAULT 0,
    [Indispill] YESNO DEFAULT 0
);

CREATE TABLE [Resultater] (
    [Nr] INT,
    [HLag] VARCHAR(100),
    [BLag] VARCHAR(100),
    [HPoeng] INT,
    [BPoeng] INT,
    [Pulje] INT,
    [Dommer_Nr] INT,
    [TieBreak] VARCHAR(70),
    [Opsjon] VARCHAR(70)
);

CREATE TABLE [SerieTabell] (
    [Nr] INT,
    [Lag] VARCHAR(150),
    [Kamper] INT,
    [Seire] INT,
    [Uavgjort] INT,
    [Tap] INT,
    [HPoeng] INT,
    [BPoeng] INT,
    [Pulje] INT,
    [Poeng] INT,
    [Lag2] VARCHAR(100),
    [Sortering1] INT,
    [Sortering2] VARCHAR(100),
    [TB_S] VARCHAR(50),
    [TB_T] VARCHAR(50)
);

CREATE TABLE [SETResultat] (
    [KampNr] INT,
    [AntSet] INT,
    [HLag] VARCHAR(100),
    [BLag] VARCHAR(100),
    [HPoeng1] INT,
    [BPoeng1] INT,
    [HPoeng2] INT,
    [BPoeng2] INT,
    [HPoeng3] INT,
    [BPoeng3] INT,
    [HPoeng4] INT,
    [BPoeng4] INT,
    [HPoeng5] INT,
    [BPoeng5] INT,
    [A_KampPoeng] INT,
    [B_KampPoeng] INT,
    [Pulje] INT
);

CREATE TABLE [TCupLag] (
    [Nr] INT,
    [Lag] VARCHAR(150),
    [CupPulje] INT
);

CREATE TABLE [Versjon] (
    [TurneringsDato] VARCHAR(150),
    [TurneringSted] VARCHAR(100),
    [TurneringsNavn] VARCHAR(70),
    [Puljer] INT,
    [Lag] INT,
    [Deltakere] INT,
    [DatabaseID] INT,
    [ToTrePoeng] INT,
    [ToTrePoeng_Boccia] INT,
    [ToTrePoeng_Curling] INT,
    [ToTrePoeng_Handball] INT,
    [ToTrePoeng_Fotball] INT,
    [ToTrePoeng_Volleyball] INT,
    [LagetDato] VARCHAR(100),
    [Lisensnr] VARCHAR(100),
    [Maksreglist] INT,
    [OpprettetAv] VARCHAR(70),
    [ADDR1] VARCHAR(100),
    [ADDR2] VARCHAR(100),
    [ADDR3] VARCHAR(100),
    [PHON] VARCHAR(50),
    [COMM] VARCHAR(100),
    [Memo1] VARCHAR(70),
    [Memo2] VARCHAR(100),
    [Memo3] VARCHAR(100),
    [Memo4] VARCHAR(100),
    [Memo5] VARCHAR(100),
    [Opsjon1] YESNO DEFAULT 0,
    [Opsjon2] INT,
    [Opsjon3] VARCHAR(100)
);

-- PuljeData is only ever UPDATEd per group (Form1.ScheduleTimes.cs,
-- Form1.SchedulePrint_ScheduleSave_Language.cs, Form1.Import_Schedule_Language.cs,
-- Form1.ScheduleInput_Database_GroupData.cs, Form1.RankingToGroups.cs,
-- Form1.BasicData_Config_GroupData.cs, Form1.Changes.cs, Form1.ScheduleDays.cs); the only INSERT
-- copies the rows of another tournament (Form1.Import_Schedule_Language.cs). So the template holds
-- one row per group, 1 to 99 (the group count of a new tournament is 1 to 99,
-- Form1.SchedulePrint_NewTournament_SaveAs.cs label59). The Yes/No fields are False, as Jet keeps
-- them (never Null): Last_Grunndata (Form1.Licence_OpenTournament.cs) and Last_Puljedata
-- (Form1.GroupLoad.cs) bool.Parse Tie_Break, Dag2Angitt and KO_Opsjon1-3. Lag1Dag2, the kick-off
-- time that starts day 2, is read as a number by the day split (Form1.ScheduleDays.cs), which puts
-- its own time in for one below 1000: it starts at 0. Everything else starts empty: the readers put
-- their defaults in for empty fields.
INSERT INTO [PuljeData] ([PuljeNr], [Dag2Angitt], [Dag3Angitt], [Dag4Angitt], [Tie_Break], [KO_Opsjon1], [KO_Opsjon2], [KO_Opsjon3], [Lag1Dag2])
    WITH RECURSIVE n(x) AS (SELECT 1 UNION ALL SELECT x + 1 FROM n WHERE x < 99)
    SELECT x, 0, 0, 0, 0, 0, 0, 0, '0' FROM n;

COMMIT;
