CREATE TABLE Einnahmen (id INT, name TEXT, betrag DOUBLE);
CREATE TABLE Ausgaben (id INT, name TEXT, betrag DOUBLE);
CREATE TABLE Konto (id INT, name TEXT, start DOUBLE, stand DOUBLE, datum DATETIME);
CREATE TABLE Buchung (id INT, name TEXT, datum DATETIME, typ INT, betrag DOUBLE, vonKonto INT, nachKonto INT);
CREATE TABLE Param (id INT, version INT, datum DATETIME);
CREATE TABLE Dauerauftrag (id INT, name TEXT, datumStart DATETIME, datumEnde DATETIME, periode INT, typ INT, betrag DOUBLE, vonKonto INT, nachKonto INT);
