-- Sample data for the tests and for trying the program (T-SQL). Loaded into empty databases: identities count from 1.

INSERT INTO ProjectProxy (ProjectID, Project) VALUES (1, 'Flora von Bayern'), (2, 'Kartierung Oberbayern'), (3, 'Moose Bayerns')
INSERT INTO ProjectUser (LoginName, ProjectID, [ReadOnly]) VALUES ('bayernflora', 1, '0'), ('bayernflora', 2, '1'), ('gast', 3, '1')

INSERT INTO TaxonList (NameID, NameURI, TaxonName, AcceptedNameID, ParentNameID, LinkToBIB) VALUES
 (1, 'http://taxa.example/TaxonNames_Plantae/1', 'Pulsatilla vulgaris', 1, NULL, 'http://taxa.example/bib?taxnr=4071'),
 (2, 'http://taxa.example/TaxonNames_Plantae/2', 'Anemone pulsatilla', 1, NULL, 'http://taxa.example/bib?taxnr=4072'),
 (3, 'http://taxa.example/TaxonNames_Plantae/3', 'Pulsatilla vulgaris subsp. vulgaris', 1, NULL, 'http://taxa.example/bib?taxnr=4073'),
 (4, 'http://taxa.example/TaxonNames_Plantae/4', 'Pulsatilla vulgaris subsp. grandis', 4, 1, 'http://taxa.example/bib?taxnr=4074'),
 (5, 'http://taxa.example/TaxonNames_Plantae/5', 'Pulsatilla grandis', 4, NULL, 'http://taxa.example/bib?taxnr=4075'),
 (6, 'http://taxa.example/TaxonNames_Plantae/6', 'Gentiana verna', 6, NULL, 'http://taxa.example/bib?taxnr=2718'),
 (7, 'http://taxa.example/TaxonNames_Plantae/7', 'Gentiana clusii', 7, NULL, 'http://taxa.example/bib?taxnr=2711')

INSERT INTO AnalysisResult (AnalysisID, AnalysisResult, [Description], DisplayText) VALUES
 (2, '-', 'erloschen', '-'), (2, '+', 'aktuell vorhanden', '+'), (2, '2', 'stark gefährdet', '2'), (2, '3', 'gefährdet', '3'),
 (2, '4', 'potentiell gefährdet', '4'), (2, '5', 'ungenügend bekannt', '5'), (2, '6', 'nicht gefährdet', '6'), (2, '7', 'Vorwarnstufe', '7'),
 (2, '8', 'unbeständig', '8'), (2, '9', 'eingebürgert', '9'), (2, '99', 'unklar', '99'), (2, 'D', 'Daten mangelhaft', 'D'),
 (2, 'E', 'etabliert', 'E'), (2, 'I', 'indigen', 'I'), (2, 'K', 'kultiviert', 'K'), (2, 'U', 'unbestätigt', 'U'), (2, 'Z', '', 'Z'),
 (1, 'X', 'anderer Analysetyp', 'X')

INSERT INTO CollIdentificationQualifier_Enum (Code) VALUES ('cf.'), ('cf. gen.'), ('cf. sp.'), ('aff.')
INSERT INTO CollectionExternalDatasource (ExternalDatasourceName) VALUES ('Kartierung Bayern'), ('Herbarauswertung')
INSERT INTO Collection (CollectionName) VALUES ('Herbarium M')

INSERT INTO CollectionEvent (CollectorsEventNumber, LocalityDescription, HabitatDescription, CollectionYear, CollectionMonth, CollectionDay, CollectionEndYear, CollectionEndMonth, CollectionEndDay) VALUES
 ('E-1', 'Garchinger Heide', 'Kalkmagerrasen', 2019, 4, 12, NULL, NULL, NULL),
 ('E-2', 'Fröttmaninger Heide', 'Heide', 2005, 5, 1, 2007, 6, 30),
 ('E-3', 'Isarauen bei Freising', 'Brenne', 1990, NULL, NULL, NULL, NULL, NULL),
 ('E-4', 'Mallertshofer Holz', 'Waldrand', 2010, 4, 3, NULL, NULL, NULL),
 ('E-5', 'Perlacher Forst', 'Lichtung', 2015, 3, 28, NULL, NULL, NULL),
 ('E-6', 'Hachinger Tal', 'Trockenrasen', 2001, 4, 20, NULL, NULL, NULL),
 ('E-7', 'Deisenhofen', 'Wiese', 1985, 5, 5, NULL, NULL, NULL),
 ('E-8', 'Sauerlach', 'Magerrasen', 2021, 4, 9, NULL, NULL, NULL),
 ('E-9', 'Echinger Lohe', 'Kiefernwald', 2018, 4, 15, NULL, NULL, NULL),
 ('E-10', 'Grünwald', 'Hang', 2012, 6, 2, NULL, NULL, NULL),
 ('E-11', 'Ismaning', 'Böschung', 2016, 7, 7, NULL, NULL, NULL)

INSERT INTO CollectionEventLocalisation (CollectionEventID, LocalisationSystemID, Location1, Location2, LocationAccuracy, AverageLatitudeCache, AverageLongitudeCache) VALUES
 (1, 3, '7835', '2', '1/4 TK', NULL, NULL), (1, 7, 'Garching', NULL, NULL, NULL, NULL), (1, 8, NULL, NULL, '100 m', 48.1712, 11.6201),
 (2, 3, '7835', '1', '1/4 TK', NULL, NULL), (2, 7, 'München', NULL, NULL, NULL, NULL),
 (3, 3, '7835', '3', '1/4 TK', NULL, NULL),
 (4, 3, '7835', '4', '1/4 TK', NULL, NULL), (4, 8, NULL, NULL, '250 m', 48.1201, 11.6502),
 (5, 3, '7935', '1', '1/4 TK', NULL, NULL),
 (6, 3, '7935', '2', '1/4 TK', NULL, NULL),
 (7, 3, '7935', '3', '1/4 TK', NULL, NULL),
 (8, 3, '7935', '2', '1/4 TK', NULL, NULL),
 (9, 3, '7835', '2', '1/4 TK', NULL, NULL),
 (10, 3, '7935', '1', '1/4 TK', NULL, NULL),
 (11, 3, '7835', '', 'TK', NULL, NULL)

INSERT INTO CollectionSpecimen (CollectionEventID, ExternalDatasourceID, DataWithholdingReason) VALUES
 (1, 1, NULL), (2, 1, NULL), (3, 2, NULL), (4, 1, NULL), (5, 1, NULL), (6, 1, 'Fundort geschützt'),
 (7, 2, NULL), (8, 1, NULL), (9, 1, NULL), (10, 1, NULL), (11, 1, NULL)
INSERT INTO CollectionProject (CollectionSpecimenID, ProjectID) VALUES (1, 1), (2, 1), (3, 1), (4, 1), (5, 1), (6, 1), (7, 1), (8, 1), (9, 2), (10, 2), (11, 1)

INSERT INTO CollectionAgent (CollectionSpecimenID, CollectorsName, CollectorsSequence) VALUES
 (1, 'Huber, Josef', 1), (1, 'Berger, Anna', 2), (2, 'Maier, Franz', 1), (3, 'Berger, Anna', 1), (4, 'Huber, Josef', 1),
 (5, 'Maier, Franz', 1), (6, 'Berger, Anna', 1), (7, 'Huber, Josef', 1),
 (8, 'Wagner, Eva', 1), (8, 'Huber, Josef', 2), (8, 'Berger, Anna', 3), (8, 'Maier, Franz', 4),
 (9, 'Maier, Franz', 1), (10, 'Wagner, Eva', 1), (11, 'Huber, Josef', 1)

INSERT INTO CollectionSpecimenReference (CollectionSpecimenID, IdentificationUnitID, ReferenceTitle) VALUES
 (1, NULL, 'Flora von Garching (2020)'), (1, NULL, 'Berichte der Bayerischen Botanischen Gesellschaft 90'), (3, NULL, 'Herbarbeleg Freising')

INSERT INTO IdentificationUnit (CollectionSpecimenID, Notes) VALUES
 (1, 'reicher Bestand'), (2, NULL), (3, NULL), (4, 'wenige Exemplare'), (5, NULL), (6, NULL), (7, NULL), (8, NULL), (9, NULL), (10, NULL), (11, NULL)

INSERT INTO CollectionSpecimenPart (CollectionSpecimenID, SpecimenPartID, CollectionID) VALUES (3, 1, 1)
INSERT INTO IdentificationUnitInPart (CollectionSpecimenID, IdentificationUnitID, SpecimenPartID) VALUES (3, 3, 1)

INSERT INTO Identification (CollectionSpecimenID, IdentificationUnitID, IdentificationSequence, IdentificationDate, IdentificationYear, TaxonomicName, NameURI, IdentificationCategory, IdentificationQualifier, Notes, ResponsibleName) VALUES
 (1, 1, 1, '2019-04-12', 2019, 'Anemone pulsatilla', 'http://taxa.example/TaxonNames_Plantae/2', 'determination', NULL, NULL, 'Huber, Josef'),
 (1, 1, 2, '2020-01-10', 2020, 'Pulsatilla vulgaris', 'http://taxa.example/TaxonNames_Plantae/1', 'expert assignment', NULL, 'revidiert', 'Berger, Anna'),
 (2, 2, 1, '2007-07-01', 2007, 'Anemone pulsatilla', 'http://taxa.example/TaxonNames_Plantae/2', 'determination', NULL, NULL, 'Maier, Franz'),
 (3, 3, 1, '1990-05-01', 1990, 'Pulsatilla vulgaris subsp. grandis', 'http://taxa.example/TaxonNames_Plantae/4', 'determination', 'cf. sp.', NULL, 'Berger, Anna'),
 (4, 4, 1, '2010-04-03', 2010, 'Pulsatilla grandis', 'http://taxa.example/TaxonNames_Plantae/5', 'determination', NULL, NULL, 'Huber, Josef'),
 (5, 5, 1, '2015-03-28', 2015, 'Gentiana verna', 'http://taxa.example/TaxonNames_Plantae/6', 'determination', NULL, NULL, 'Maier, Franz'),
 (5, 5, 2, '2016-01-01', 2016, 'Anemone pulsatilla', 'http://taxa.example/TaxonNames_Plantae/2', 'expert assignment', NULL, NULL, 'Huber, Josef'),
 (5, 5, 3, '2017-01-01', 2017, 'Pulsatilla vulgaris', 'http://taxa.example/TaxonNames_Plantae/1', 'expert assignment', NULL, NULL, 'Berger, Anna'),
 (6, 6, 1, '2001-04-20', 2001, 'Pulsatilla vulgaris', 'http://taxa.example/TaxonNames_Plantae/1', 'determination', NULL, NULL, 'Berger, Anna'),
 (7, 7, 1, '1985-05-05', 1985, 'Gentiana verna', 'http://taxa.example/TaxonNames_Plantae/6', 'determination', NULL, NULL, 'Huber, Josef'),
 (8, 8, 1, '2021-04-09', 2021, 'Pulsatilla vulgaris subsp. vulgaris', 'http://taxa.example/TaxonNames_Plantae/3', 'determination', NULL, NULL, 'Wagner, Eva'),
 (9, 9, 1, '2018-04-15', 2018, 'Pulsatilla vulgaris', 'http://taxa.example/TaxonNames_Plantae/1', 'determination', NULL, NULL, 'Maier, Franz'),
 (10, 10, 1, '2012-06-02', 2012, 'Gentiana verna', 'http://taxa.example/TaxonNames_Plantae/6', 'determination', NULL, NULL, 'Wagner, Eva'),
 (11, 11, 1, '2016-07-07', 2016, 'Gentiana clusii', 'http://taxa.example/TaxonNames_Plantae/7', 'determination', NULL, NULL, 'Huber, Josef')

INSERT INTO IdentificationUnitAnalysis (CollectionSpecimenID, IdentificationUnitID, AnalysisID, AnalysisNumber, AnalysisResult, ResponsibleName, ResponsibleAgentURI, AnalysisDate, Notes) VALUES
 (1, 1, 2, '1', '3', 'Huber, Josef', 'http://agents.example/Agents_BayernFlora/2', '2019-04-12', 'erste Einstufung'),
 (1, 1, 2, '2', '+', 'Berger, Anna', 'http://agents.example/Agents_BayernFlora/1', '2020-01-10', 'bestätigt'),
 (2, 2, 2, '1', '2', 'Maier, Franz', NULL, '2007-07-01', NULL),
 (3, 3, 2, '1', 'D', 'Berger, Anna', 'http://agents.example/Agents_BayernFlora/1', '1990-05-01', NULL),
 (4, 4, 2, '1', '3', 'Huber, Josef', 'http://agents.example/Agents_BayernFlora/2', '2010-04-03', NULL),
 (4, 4, 2, '2', 'E', 'Huber, Josef', 'http://agents.example/Agents_BayernFlora/2', '2011-04-03', NULL),
 (4, 4, 2, '3', '+', 'Berger, Anna', 'http://agents.example/Agents_BayernFlora/1', '2012-04-03', 'aktuell'),
 (6, 6, 2, '8', '2', 'Berger, Anna', 'http://agents.example/Agents_BayernFlora/1', '2001-04-20', NULL),
 (6, 6, 2, '9', '3', 'Berger, Anna', 'http://agents.example/Agents_BayernFlora/1', '2002-04-20', NULL),
 (7, 7, 2, '1', '+', 'Huber, Josef', 'http://agents.example/Agents_BayernFlora/2', '1985-05-05', NULL),
 (7, 7, 1, '1', 'X', 'Huber, Josef', NULL, '1985-05-05', NULL),
 (8, 8, 2, '1', 'Z', 'Wagner, Eva', NULL, '2021-04-09', NULL),
 (9, 9, 2, '1', '3', 'Maier, Franz', NULL, '2018-04-15', NULL),
 (10, 10, 2, '1', 'K', 'Wagner, Eva', NULL, '2012-06-02', NULL),
 (11, 11, 2, '1', '+', 'Huber, Josef', NULL, '2016-07-07', NULL)
