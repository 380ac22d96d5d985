-- Schema of the program's database (erstab.mdb beside the program): the License table that the
-- licence lock reads, with one row, Id 0, that holds no code yet.
CREATE TABLE License (
    Id INTEGER PRIMARY KEY,
    IsActivated INTEGER NOT NULL DEFAULT 0,
    IsExtended INTEGER NOT NULL DEFAULT 0,
    DateOfActivation TEXT NOT NULL DEFAULT '',
    ModeOfValidation TEXT NOT NULL DEFAULT '',
    ActivationCode TEXT NOT NULL DEFAULT '',
    ExtendCode TEXT NOT NULL DEFAULT '',
    ExtensionCode TEXT NOT NULL DEFAULT '',
    RemainTrial TEXT NOT NULL DEFAULT ''
);
INSERT INTO License (Id) VALUES (0);
