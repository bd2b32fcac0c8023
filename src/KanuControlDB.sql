-- The empty setup database (DB version 1.3.1): the tables and columns the entity classes map.
-- Built into KanuControlDB.sdf beside the exe with the sqlite3 command (the SQLite file stands in
-- for the SQL Server Compact file).
PRAGMA foreign_keys = ON;

CREATE TABLE tblDB_Version (
    DB_Version nvarchar(10) PRIMARY KEY NOT NULL,
    DB_Datum datetime NULL,
    DB_Bemerkung nvarchar(30) NULL
);

CREATE TABLE LJP_Position (
    LJP_Pos_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    LJP_Pos_Name nvarchar(100) NULL
);

CREATE TABLE Funktion (
    Funktion_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Funktion_Name nvarchar(50) NULL
);

CREATE TABLE Verein (
    Verein_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Verein_Name nvarchar(50) NULL,
    Verein_Kurz nvarchar(10) NULL,
    Verein_Strasse nvarchar(50) NULL,
    Verein_PLZ nvarchar(20) NULL,
    Verein_Ort nvarchar(50) NULL,
    Verein_TelP nvarchar(20) NULL,
    Verein_KZ nvarchar(20) NULL,
    Verein_KtoNr nvarchar(15) NULL,
    Verein_BLZ nvarchar(8) NULL,
    Verein_Bankname nvarchar(50) NULL,
    Verein_KontoInhaber nvarchar(50) NULL,
    Verein_KI_Anschrift nvarchar(80) NULL,
    Verein_IBAN nvarchar(30) NULL,
    Verein_BIC nvarchar(11) NULL,
    Verein_Logo image NULL
);

CREATE TABLE Person (
    Pers_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Pers_Name nvarchar(50) NULL,
    Pers_Vorname nvarchar(50) NULL,
    Pers_GebDat datetime NULL,
    Pers_Sex nvarchar(1) NULL,
    Pers_Strasse nvarchar(50) NULL,
    Pers_PLZ nvarchar(20) NULL,
    Pers_Ort nvarchar(50) NULL,
    Pers_TelP nvarchar(20) NULL,
    Pers_TelM nvarchar(20) NULL,
    Pers_EMail nvarchar(80) NULL,
    NameGesamt nvarchar(102) NULL,
    Pers_Status int DEFAULT 1,
    Pers_StatusDatum datetime NULL,
    Pers_Bank nvarchar(50) NULL,
    Pers_IBAN nvarchar(30) NULL,
    Pers_BIC nvarchar(11) NULL
);

CREATE TABLE Mitglied (
    Mitglied_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Pers_ID int NOT NULL REFERENCES Person(Pers_ID),
    Verein_ID int NOT NULL REFERENCES Verein(Verein_ID),
    Funktion_ID int NOT NULL REFERENCES Funktion(Funktion_ID)
);

CREATE TABLE Veranstaltung (
    Ver_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Ver_Aktiv nvarchar(4) NULL,
    Ver_Titel nvarchar(50) NULL,
    Ver_Ort nvarchar(50) NULL,
    Ver_Beginn datetime NULL,
    Ver_Ende datetime NULL,
    Ver_PlanMaennl int NULL,
    Ver_PlanWeibl int NULL,
    Ver_IstMaennl int NULL,
    Ver_IstWeibl int NULL,
    Ver_PlanLeiterMaennl int NULL,
    Ver_PlanLeiterWeibl int NULL,
    Verein_ID int NULL REFERENCES Verein(Verein_ID),
    LJP_Pos_ID int NULL REFERENCES LJP_Position(LJP_Pos_ID),
    Leiter_ID int NULL REFERENCES Person(Pers_ID),
    Ver_AnzahlHalbTage int NULL,
    Ver_AnzahlGanzTage int NULL,
    Ver_PLZ nvarchar(20) NULL,
    Ver_Inland nvarchar(1) NULL,
    Ver_Land nvarchar(30) NULL,
    Ver_Status nvarchar(3) NULL,
    Ver_IstLeiterMaennl int NULL,
    Ver_IstLeiterWeibl int NULL,
    Ver_MitarbeiterMaennl_Plan int NULL,
    Ver_MitarbeiterMaennl_Ist int NULL,
    Ver_MitarbeiterWeibl_Plan int NULL,
    Ver_MitarbeiterWeibl_Ist int NULL,
    Ver_MitarbeiterSumme_Plan int NULL,
    Ver_MitarbeiterSumme_Ist int NULL
);

CREATE TABLE Teilnahme (
    Teilnahme_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Pers_ID int NOT NULL REFERENCES Person(Pers_ID),
    Ver_ID int NOT NULL REFERENCES Veranstaltung(Ver_ID),
    Ver_Funktion nvarchar(3) NULL,
    Beitrag money NULL,
    Erm bit NULL,
    Teilnahme_Anzahl int NULL
);

CREATE TABLE Finanzen (
    Ver_ID int PRIMARY KEY NOT NULL,
    A_Verpflegung_Plan float NULL,
    A_Verpflegung_Ist float NULL,
    A_Unterkunft_Plan float NULL,
    A_Unterkunft_Ist float NULL,
    A_Fahrtkosten_Plan float NULL,
    A_Fahrkosten_Ist float NULL,
    A_Material_Plan float NULL,
    A_Material_Ist float NULL,
    A_Honorarkosten_Plan float NULL,
    A_Honorarkosten_Ist float NULL,
    A_Miete_Plan float NULL,
    A_Miete_Ist float NULL,
    A_Sonstige_Kosten_Plan float NULL,
    A_Sonstige_Kosten_Ist float NULL,
    E_TeilnehmerBeiträge_Plan float NULL,
    E_TeilnehmerBeiträge_Ist float NULL,
    E_Spende_Plan float NULL,
    E_Spende_Ist float NULL,
    E_Pfand_Plan float NULL,
    E_Pfand_Ist float NULL,
    E_Sonstige_Einnahmen_Plan float NULL,
    E_Sonstige_Einnahmen_Ist float NULL,
    E_Eigenleistung_Plan float NULL,
    E_Eigenleistung_Ist float NULL,
    E_Zuschuss_KJP_Plan float NULL,
    E_Zuschuss_KJP_Ist float NULL,
    E_Zuschuss_Stadtjugendplan_Plan float NULL,
    E_Zuschuss_Stadtjugendplan_Ist float NULL,
    GesamtKosten_Plan float NULL,
    GesamtEinnahmen_Plan float NULL,
    GesamtKosten_Ist float NULL,
    GesamtEinnahmen_Ist float NULL,
    CONSTRAINT [Veranstaltungsfinanzen] FOREIGN KEY ([Ver_ID]) REFERENCES [Veranstaltung]([Ver_ID]) ON DELETE CASCADE ON UPDATE CASCADE
);

CREATE TABLE Reisekosten (
    RK_ID int PRIMARY KEY NOT NULL,
    Ver_ID int NOT NULL,
    Pers_ID int NOT NULL,
    Reise_von nvarchar(60) NULL,
    km_Fahrer int NULL,
    km_Pauschale_Fahrer float NULL,
    km_Pauschale_Mitfahrer float NULL,
    RK_kmVorOrt int NULL,
    RK_Vorschuss float NULL,
    CONSTRAINT [Fahrer] FOREIGN KEY ([Pers_ID]) REFERENCES [Person]([Pers_ID]),
    CONSTRAINT [RK_Kosten] FOREIGN KEY ([Ver_ID]) REFERENCES [Veranstaltung]([Ver_ID]) ON DELETE CASCADE ON UPDATE CASCADE
);

CREATE TABLE Mitfahrer (
    MF_ID int PRIMARY KEY NOT NULL,
    RK_ID int NOT NULL,
    Pers_ID int NOT NULL,
    km_Mitfahrer int NULL,
    CONSTRAINT [M_Fahrer] FOREIGN KEY ([Pers_ID]) REFERENCES [Person]([Pers_ID]),
    CONSTRAINT [MF_Teil_von_RK] FOREIGN KEY ([RK_ID]) REFERENCES [Reisekosten]([RK_ID]) ON DELETE CASCADE ON UPDATE CASCADE
);

INSERT INTO tblDB_Version (DB_Version, DB_Bemerkung) VALUES
    ('1.0.0', 'Setup-Datenbank'),
    ('1.0.1', 'Pers_Status, Pers_StatusDatum i'),
    ('1.1.0', 'Tabelle Finanzen neu, Leiter I'),
    ('1.2.0', 'SEPA Einführung mit IBAN und B'),
    ('1.3.0', 'Tbl Reisekosten, Tbl Mitfahrer'),
    ('1.3.1', 'Bank IBAN BIC kmVorOrt Vorschu');

INSERT INTO LJP_Position (LJP_Pos_Name) VALUES
    ('Großveranstaltung'), ('Bildungsmaßnahme'), ('Freizeitmaßnahme'), ('Jugenderholung'),
    ('Freizeitmaßnahme ohne Übernachtung');

INSERT INTO Funktion (Funktion_Name) VALUES ('Mitglied'), ('Mitarbeiter'), ('Leiter');

INSERT INTO Verein (Verein_Name, Verein_Kurz) VALUES ('Ohne Verein', '');
