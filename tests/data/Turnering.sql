-- A tournament with data, put on a copy of the template SolvaNix.dr8: two boccia groups of
-- teams (six and four), their players, two referees, no results yet.
UPDATE PuljeData SET Klasse = 'BC1', TypeSpill = 'BOCCIA', Opsjon = 'Lagspill', Baner1 = '1,2,3',
    NStartTid1 = '0900', NIntervall1 = '30', NStartPause1 = '1200', NPause1 = '30', Klasse_T = 'BC1'
    WHERE PuljeNr IN (1, 2);
INSERT INTO Versjon (TurneringsDato, TurneringSted, TurneringsNavn, Puljer, Lag, Deltakere, DatabaseID,
    ToTrePoeng, ToTrePoeng_Boccia, ToTrePoeng_Curling, OpprettetAv)
    VALUES ('14.12.2026', 'Oslo', 'Vinterturnering', 2, 10, 20, 23, 3, 3, 3, 'Test');
INSERT INTO SerieTabell (Nr, Lag, Kamper, Seire, Uavgjort, Tap, HPoeng, BPoeng, Pulje, Poeng) VALUES
    (1, 'Lag A', 0, 0, 0, 0, 0, 0, 1, 0), (2, 'Lag B', 0, 0, 0, 0, 0, 0, 1, 0),
    (3, 'Lag C', 0, 0, 0, 0, 0, 0, 1, 0), (4, 'Lag D', 0, 0, 0, 0, 0, 0, 1, 0),
    (5, 'Lag E', 0, 0, 0, 0, 0, 0, 1, 0), (6, 'Lag F', 0, 0, 0, 0, 0, 0, 1, 0),
    (1, 'Lag G', 0, 0, 0, 0, 0, 0, 2, 0), (2, 'Lag H', 0, 0, 0, 0, 0, 0, 2, 0),
    (3, 'Lag I', 0, 0, 0, 0, 0, 0, 2, 0), (4, 'Lag J', 0, 0, 0, 0, 0, 0, 2, 0);
INSERT INTO Deltakere (Pulje, Lag, Deltaker) VALUES
    (1, 'Lag A', 'Ola Nordmann'), (1, 'Lag A', 'Kari Nordmann'), (1, 'Lag B', 'Per Hansen'),
    (2, 'Lag G', 'Anne Berg');
INSERT INTO Dommere (DommerNr, Dommer_FNavn, Dommer_ENavn, Dommer_Lag, Dommer_Kamper, Dommer_Boccia, Dommer_Curling)
    VALUES (1, 'Jon', 'Dommer', 'Lag A', 0, -1, 0), (2, 'Eva', 'Dommer', 'Lag G', 0, -1, 0);
