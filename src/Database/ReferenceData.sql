-- Reference database of the street air quality calculation, in its plainest working form: an SQL
-- script of schema and rows. The OLE DB stand-in (stubs/OleDb.cs) loads it into SQLite on Open.
-- A small sample: three cities on a grid of 3 by 3 cells of 1 km, for the years 2019 and 2020.

CREATE TABLE gem (GEMID INTEGER, GEMNM TEXT);
INSERT INTO gem VALUES (44021, 'Gent'), (24062, 'Leuven'), (31005, 'Brugge');

CREATE TABLE straat (ID INTEGER, STRAATNM TEXT, X DOUBLE, Y DOUBLE, GemID INTEGER);
INSERT INTO straat VALUES
  (1, 'Kortrijksesteenweg', 150620, 210480, 44021),
  (2, 'Vlaanderenstraat', 151180, 210910, 44021),
  (3, 'Dampoortstraat', 151540, 211320, 44021),
  (4, 'Naamsestraat', 151900, 211700, 24062),
  (5, 'Tiensestraat', 152230, 211980, 24062),
  (6, 'Diestsestraat', 152480, 212360, 24062),
  (7, 'Langestraat', 150540, 212440, 31005),
  (8, 'Smedenstraat', 150910, 211860, 31005),
  (9, 'Noordzandstraat', 151360, 212120, 31005);

CREATE TABLE tblGrid (IX INTEGER, IY INTEGER, X DOUBLE, Y DOUBLE);
INSERT INTO tblGrid VALUES
  (1, 1, 150500, 210500),
  (1, 2, 150500, 211500),
  (1, 3, 150500, 212500),
  (2, 1, 151500, 210500),
  (2, 2, 151500, 211500),
  (2, 3, 151500, 212500),
  (3, 1, 152500, 210500),
  (3, 2, 152500, 211500),
  (3, 3, 152500, 212500);

CREATE TABLE tblMeteo (IX INTEGER, IY INTEGER, Windspeed DOUBLE, Year INTEGER);
INSERT INTO tblMeteo VALUES
  (1, 1, 4.0, 2019),
  (1, 2, 4.1, 2019),
  (1, 3, 4.2, 2019),
  (2, 1, 4.2, 2019),
  (2, 2, 4.3, 2019),
  (2, 3, 4.4, 2019),
  (3, 1, 4.4, 2019),
  (3, 2, 4.5, 2019),
  (3, 3, 4.6, 2019),
  (1, 1, 4.2, 2020),
  (1, 2, 4.3, 2020),
  (1, 3, 4.4, 2020),
  (2, 1, 4.4, 2020),
  (2, 2, 4.5, 2020),
  (2, 3, 4.6, 2020),
  (3, 1, 4.6, 2020),
  (3, 2, 4.7, 2020),
  (3, 3, 4.8, 2020);

CREATE TABLE tblBackgroundConcentrations (Year INTEGER, IX INTEGER, IY INTEGER, Pollutant TEXT, Concentration DOUBLE);
INSERT INTO tblBackgroundConcentrations VALUES
  (2019, 1, 1, 'NO2', 24.0),
  (2019, 1, 2, 'NO2', 26.0),
  (2019, 1, 3, 'NO2', 28.0),
  (2019, 2, 1, 'NO2', 25.0),
  (2019, 2, 2, 'NO2', 27.0),
  (2019, 2, 3, 'NO2', 29.0),
  (2019, 3, 1, 'NO2', 26.0),
  (2019, 3, 2, 'NO2', 28.0),
  (2019, 3, 3, 'NO2', 30.0),
  (2019, 1, 1, 'PM10', 20.0),
  (2019, 1, 2, 'PM10', 21.0),
  (2019, 1, 3, 'PM10', 22.0),
  (2019, 2, 1, 'PM10', 20.5),
  (2019, 2, 2, 'PM10', 21.5),
  (2019, 2, 3, 'PM10', 22.5),
  (2019, 3, 1, 'PM10', 21.0),
  (2019, 3, 2, 'PM10', 22.0),
  (2019, 3, 3, 'PM10', 23.0),
  (2019, 1, 1, 'PM25', 12.0),
  (2019, 1, 2, 'PM25', 12.6),
  (2019, 1, 3, 'PM25', 13.2),
  (2019, 2, 1, 'PM25', 12.3),
  (2019, 2, 2, 'PM25', 12.9),
  (2019, 2, 3, 'PM25', 13.5),
  (2019, 3, 1, 'PM25', 12.6),
  (2019, 3, 2, 'PM25', 13.2),
  (2019, 3, 3, 'PM25', 13.8),
  (2019, 1, 1, 'EC', 1.2),
  (2019, 1, 2, 'EC', 1.4),
  (2019, 1, 3, 'EC', 1.6),
  (2019, 2, 1, 'EC', 1.3),
  (2019, 2, 2, 'EC', 1.5),
  (2019, 2, 3, 'EC', 1.7),
  (2019, 3, 1, 'EC', 1.4),
  (2019, 3, 2, 'EC', 1.6),
  (2019, 3, 3, 'EC', 1.8),
  (2019, 1, 1, 'O3', 45.0),
  (2019, 1, 2, 'O3', 43.0),
  (2019, 1, 3, 'O3', 41.0),
  (2019, 2, 1, 'O3', 44.0),
  (2019, 2, 2, 'O3', 42.0),
  (2019, 2, 3, 'O3', 40.0),
  (2019, 3, 1, 'O3', 43.0),
  (2019, 3, 2, 'O3', 41.0),
  (2019, 3, 3, 'O3', 39.0),
  (2020, 1, 1, 'NO2', 22.0),
  (2020, 1, 2, 'NO2', 24.0),
  (2020, 1, 3, 'NO2', 26.0),
  (2020, 2, 1, 'NO2', 23.0),
  (2020, 2, 2, 'NO2', 25.0),
  (2020, 2, 3, 'NO2', 27.0),
  (2020, 3, 1, 'NO2', 24.0),
  (2020, 3, 2, 'NO2', 26.0),
  (2020, 3, 3, 'NO2', 28.0),
  (2020, 1, 1, 'PM10', 19.0),
  (2020, 1, 2, 'PM10', 20.0),
  (2020, 1, 3, 'PM10', 21.0),
  (2020, 2, 1, 'PM10', 19.5),
  (2020, 2, 2, 'PM10', 20.5),
  (2020, 2, 3, 'PM10', 21.5),
  (2020, 3, 1, 'PM10', 20.0),
  (2020, 3, 2, 'PM10', 21.0),
  (2020, 3, 3, 'PM10', 22.0),
  (2020, 1, 1, 'PM25', 11.4),
  (2020, 1, 2, 'PM25', 12.0),
  (2020, 1, 3, 'PM25', 12.6),
  (2020, 2, 1, 'PM25', 11.7),
  (2020, 2, 2, 'PM25', 12.3),
  (2020, 2, 3, 'PM25', 12.9),
  (2020, 3, 1, 'PM25', 12.0),
  (2020, 3, 2, 'PM25', 12.6),
  (2020, 3, 3, 'PM25', 13.2),
  (2020, 1, 1, 'EC', 1.0),
  (2020, 1, 2, 'EC', 1.2),
  (2020, 1, 3, 'EC', 1.4),
  (2020, 2, 1, 'EC', 1.1),
  (2020, 2, 2, 'EC', 1.3),
  (2020, 2, 3, 'EC', 1.5),
  (2020, 3, 1, 'EC', 1.2),
  (2020, 3, 2, 'EC', 1.4),
  (2020, 3, 3, 'EC', 1.6),
  (2020, 1, 1, 'O3', 45.0),
  (2020, 1, 2, 'O3', 43.0),
  (2020, 1, 3, 'O3', 41.0),
  (2020, 2, 1, 'O3', 44.0),
  (2020, 2, 2, 'O3', 42.0),
  (2020, 2, 3, 'O3', 40.0),
  (2020, 3, 1, 'O3', 43.0),
  (2020, 3, 2, 'O3', 41.0),
  (2020, 3, 3, 'O3', 39.0);

CREATE TABLE SnelheidsRegimes (SnelheidsRegime TEXT, SnelheidsRegimeNaam TEXT);
INSERT INTO SnelheidsRegimes VALUES ('a', 'Normaal stadsverkeer'), ('b', 'Doorstromend stadsverkeer'), ('c', 'Buitenweg'), ('e', 'Snelweg'), ('d', 'Congestie');

-- Emission factors in g/km per vehicle. Cars (p) have a row per fuel, which the loader sums.
CREATE TABLE Emissiefactoren (Jaar INTEGER, VoertuigKlasse TEXT, SnelheidsRegime TEXT, EF_NOx DOUBLE, EF_NO2 DOUBLE, EF_PM10 DOUBLE, EF_PM25 DOUBLE, EF_EC DOUBLE);
INSERT INTO Emissiefactoren VALUES
  (2019, 'p', 'a', 0.21, 0.06, 0.018, 0.012, 0.006),
  (2019, 'p', 'a', 0.14, 0.04, 0.012, 0.008, 0.004),
  (2019, 'm', 'a', 4.0, 0.5, 0.15, 0.1, 0.05),
  (2019, 'v', 'a', 6.0, 0.6, 0.2, 0.15, 0.08),
  (2019, 'b', 'a', 7.0, 0.7, 0.2, 0.15, 0.08),
  (2019, 'p', 'b', 0.168, 0.048, 0.0144, 0.0096, 0.0048),
  (2019, 'p', 'b', 0.112, 0.032, 0.0096, 0.0064, 0.0032),
  (2019, 'm', 'b', 3.2, 0.4, 0.12, 0.08, 0.04),
  (2019, 'v', 'b', 4.8, 0.48, 0.16, 0.12, 0.064),
  (2019, 'b', 'b', 5.6, 0.56, 0.16, 0.12, 0.064),
  (2019, 'p', 'c', 0.147, 0.042, 0.0126, 0.0084, 0.0042),
  (2019, 'p', 'c', 0.098, 0.028, 0.0084, 0.0056, 0.0028),
  (2019, 'm', 'c', 2.8, 0.35, 0.105, 0.07, 0.035),
  (2019, 'v', 'c', 4.2, 0.42, 0.14, 0.105, 0.056),
  (2019, 'b', 'c', 4.9, 0.49, 0.14, 0.105, 0.056),
  (2019, 'p', 'e', 0.189, 0.054, 0.0162, 0.0108, 0.0054),
  (2019, 'p', 'e', 0.126, 0.036, 0.0108, 0.0072, 0.0036),
  (2019, 'm', 'e', 3.6, 0.45, 0.135, 0.09, 0.045),
  (2019, 'v', 'e', 5.4, 0.54, 0.18, 0.135, 0.072),
  (2019, 'b', 'e', 6.3, 0.63, 0.18, 0.135, 0.072),
  (2019, 'p', 'd', 0.378, 0.108, 0.0324, 0.0216, 0.0108),
  (2019, 'p', 'd', 0.252, 0.072, 0.0216, 0.0144, 0.0072),
  (2019, 'm', 'd', 7.2, 0.9, 0.27, 0.18, 0.09),
  (2019, 'v', 'd', 10.8, 1.08, 0.36, 0.27, 0.144),
  (2019, 'b', 'd', 12.6, 1.26, 0.36, 0.27, 0.144),
  (2020, 'p', 'a', 0.189, 0.054, 0.0162, 0.0108, 0.0054),
  (2020, 'p', 'a', 0.126, 0.036, 0.0108, 0.0072, 0.0036),
  (2020, 'm', 'a', 3.6, 0.45, 0.135, 0.09, 0.045),
  (2020, 'v', 'a', 5.4, 0.54, 0.18, 0.135, 0.072),
  (2020, 'b', 'a', 6.3, 0.63, 0.18, 0.135, 0.072),
  (2020, 'p', 'b', 0.1512, 0.0432, 0.01296, 0.00864, 0.00432),
  (2020, 'p', 'b', 0.1008, 0.0288, 0.00864, 0.00576, 0.00288),
  (2020, 'm', 'b', 2.88, 0.36, 0.108, 0.072, 0.036),
  (2020, 'v', 'b', 4.32, 0.432, 0.144, 0.108, 0.0576),
  (2020, 'b', 'b', 5.04, 0.504, 0.144, 0.108, 0.0576),
  (2020, 'p', 'c', 0.1323, 0.0378, 0.01134, 0.00756, 0.00378),
  (2020, 'p', 'c', 0.0882, 0.0252, 0.00756, 0.00504, 0.00252),
  (2020, 'm', 'c', 2.52, 0.315, 0.0945, 0.063, 0.0315),
  (2020, 'v', 'c', 3.78, 0.378, 0.126, 0.0945, 0.0504),
  (2020, 'b', 'c', 4.41, 0.441, 0.126, 0.0945, 0.0504),
  (2020, 'p', 'e', 0.1701, 0.0486, 0.01458, 0.00972, 0.00486),
  (2020, 'p', 'e', 0.1134, 0.0324, 0.00972, 0.00648, 0.00324),
  (2020, 'm', 'e', 3.24, 0.405, 0.1215, 0.081, 0.0405),
  (2020, 'v', 'e', 4.86, 0.486, 0.162, 0.1215, 0.0648),
  (2020, 'b', 'e', 5.67, 0.567, 0.162, 0.1215, 0.0648),
  (2020, 'p', 'd', 0.3402, 0.0972, 0.02916, 0.01944, 0.00972),
  (2020, 'p', 'd', 0.2268, 0.0648, 0.01944, 0.01296, 0.00648),
  (2020, 'm', 'd', 6.48, 0.81, 0.243, 0.162, 0.081),
  (2020, 'v', 'd', 9.72, 0.972, 0.324, 0.243, 0.1296),
  (2020, 'b', 'd', 11.34, 1.134, 0.324, 0.243, 0.1296);

CREATE TABLE tblPollutants (PollutantID INTEGER, Pollutant TEXT, EmissionCalc INTEGER);
INSERT INTO tblPollutants VALUES (1, 'NO2', 1), (2, 'PM10', 1), (3, 'PM25', 1), (4, 'EC', 1), (5, 'O3', 0);

CREATE TABLE tblYears (Year INTEGER);
INSERT INTO tblYears VALUES (2019), (2020);

CREATE TABLE CVS_NORMTYPE (Code INTEGER, DESCRIPTION_E TEXT, DESCRIPTION_DNL TEXT, DESCRIPTION_DBE TEXT);
INSERT INTO CVS_NORMTYPE VALUES
  (1, 'Annual mean limit value (µg/m³)', 'Grenswaarde jaargemiddelde (µg/m³)', 'Grenswaarde jaargemiddelde (µg/m³)'),
  (2, 'Hours above 200 µg/m³ allowed a year', 'Toegestane uren boven 200 µg/m³ per jaar', 'Toegelaten uren boven 200 µg/m³ per jaar'),
  (3, 'Days above 50 µg/m³ allowed a year', 'Toegestane dagen boven 50 µg/m³ per jaar', 'Toegelaten dagen boven 50 µg/m³ per jaar');

CREATE TABLE CVS_STANDARD (ID INTEGER, NormType_ref INTEGER, Pollutant_ref INTEGER, Year_ref INTEGER, StandardValue DOUBLE);
INSERT INTO CVS_STANDARD VALUES
  (1, 1, 1, 2019, 40),
  (2, 1, 1, 2020, 40),
  (3, 2, 1, 2019, 18),
  (4, 2, 1, 2020, 18),
  (5, 1, 2, 2019, 40),
  (6, 1, 2, 2020, 40),
  (7, 3, 2, 2019, 35),
  (8, 3, 2, 2020, 35),
  (9, 1, 3, 2019, 25),
  (10, 1, 3, 2020, 25),
  (11, 1, 4, 2019, 0);

CREATE TABLE CVS_ROADTYPE (CODE INTEGER, CODELETTER TEXT, DESCRIPTION_E TEXT, DESCRIPTION_DNL TEXT, DESCRIPTION_DBE TEXT, STATUS INTEGER);
INSERT INTO CVS_ROADTYPE VALUES
  (1, '1', 'Wide road, buildings on neither side', 'Brede weg, geen bebouwing', 'Brede weg, geen bebouwing', 1),
  (2, '2', 'Road with buildings on one side', 'Weg met eenzijdige bebouwing', 'Weg met eenzijdige bebouwing', 1),
  (3, '3a', 'Street canyon, width more than three times the height', 'Straat met bebouwing aan twee zijden, breedte groter dan drie keer de hoogte', 'Straat met bebouwing aan twee zijden, breedte groter dan drie keer de hoogte', 1),
  (4, '3b', 'Street canyon, width between 1.5 and 3 times the height', 'Straat met bebouwing aan twee zijden, breedte tussen 1,5 en 3 keer de hoogte', 'Straat met bebouwing aan twee zijden, breedte tussen 1,5 en 3 keer de hoogte', 1),
  (5, '4', 'Narrow street canyon, width less than 1.5 times the height', 'Smalle straat, breedte kleiner dan 1,5 keer de hoogte', 'Smalle straat, breedte kleiner dan 1,5 keer de hoogte', 1);

CREATE TABLE CVS_SPEEDTYPE (CODE INTEGER, CODELETTER TEXT, DESCRIPTION_E TEXT, DESCRIPTION_DNL TEXT, DESCRIPTION_DBE TEXT);
INSERT INTO CVS_SPEEDTYPE VALUES
  (1, 'a', 'Normal urban traffic', 'Normaal stadsverkeer', 'Normaal stadsverkeer'),
  (2, 'b', 'Smooth urban traffic', 'Doorstromend stadsverkeer', 'Doorstromend stadsverkeer'),
  (3, 'c', 'Rural road', 'Buitenweg', 'Buitenweg'),
  (4, 'e', 'Motorway', 'Snelweg', 'Autosnelweg');

CREATE TABLE CVS_TREEFACTOR (CODE INTEGER, CODELETTER TEXT, DESCRIPTION_E TEXT, DESCRIPTION_DNL TEXT, DESCRIPTION_DBE TEXT, ACTUALVALUE DOUBLE);
INSERT INTO CVS_TREEFACTOR VALUES
  (1, '1', 'Few or no trees', 'Weinig of geen bomen', 'Weinig of geen bomen', 1.0),
  (2, '1.25', 'Rows of trees with gaps', 'Bomenrij met tussenruimte', 'Bomenrij met tussenruimte', 1.25),
  (3, '1.5', 'Closed crowns over the street', 'Gesloten kruinen boven de straat', 'Gesloten kruinen boven de straat', 1.5);
