-- The part of the DiversityCollection database that BayernFlora reads and writes (T-SQL)

CREATE TABLE ProjectProxy (
    ProjectID int NOT NULL PRIMARY KEY,
    Project nvarchar(255) NOT NULL)

CREATE TABLE ProjectUser (
    LoginName nvarchar(255) NOT NULL,
    ProjectID int NOT NULL,
    [ReadOnly] bit NOT NULL,
    PRIMARY KEY (LoginName, ProjectID))

CREATE TABLE TaxonList (
    NameID int NOT NULL PRIMARY KEY,
    NameURI nvarchar(255) NOT NULL,
    TaxonName nvarchar(255) NOT NULL,
    AcceptedNameID int NULL,
    ParentNameID int NULL,
    LinkToBIB nvarchar(255) NULL)

CREATE TABLE CollectionExternalDatasource (
    ExternalDatasourceID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ExternalDatasourceName nvarchar(255) NOT NULL)

CREATE TABLE Collection (
    CollectionID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CollectionName nvarchar(255) NOT NULL)

CREATE TABLE CollectionEvent (
    CollectionEventID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CollectorsEventNumber nvarchar(50) NULL,
    LocalityDescription nvarchar(max) NULL,
    HabitatDescription nvarchar(max) NULL,
    CollectionYear smallint NULL,
    CollectionMonth tinyint NULL,
    CollectionDay tinyint NULL,
    CollectionEndYear smallint NULL,
    CollectionEndMonth tinyint NULL,
    CollectionEndDay tinyint NULL)

CREATE TABLE CollectionEventLocalisation (
    CollectionEventID int NOT NULL,
    LocalisationSystemID int NOT NULL,
    Location1 nvarchar(255) NULL,
    Location2 nvarchar(255) NULL,
    LocationAccuracy nvarchar(50) NULL,
    AverageLatitudeCache float NULL,
    AverageLongitudeCache float NULL,
    PRIMARY KEY (CollectionEventID, LocalisationSystemID))

CREATE TABLE CollectionSpecimen (
    CollectionSpecimenID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CollectionEventID int NULL,
    ExternalDatasourceID int NULL,
    DataWithholdingReason nvarchar(255) NULL)

CREATE TABLE CollectionProject (
    CollectionSpecimenID int NOT NULL,
    ProjectID int NOT NULL,
    PRIMARY KEY (CollectionSpecimenID, ProjectID))

CREATE TABLE CollectionAgent (
    CollectionSpecimenID int NOT NULL,
    CollectorsName nvarchar(255) NOT NULL,
    CollectorsSequence int NULL,
    PRIMARY KEY (CollectionSpecimenID, CollectorsName))

CREATE TABLE CollectionSpecimenReference (
    ReferenceID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CollectionSpecimenID int NOT NULL,
    IdentificationUnitID int NULL,
    ReferenceTitle nvarchar(255) NOT NULL)

CREATE TABLE IdentificationUnit (
    IdentificationUnitID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CollectionSpecimenID int NOT NULL,
    Notes nvarchar(max) NULL)

CREATE TABLE Identification (
    CollectionSpecimenID int NOT NULL,
    IdentificationUnitID int NOT NULL,
    IdentificationSequence smallint NOT NULL,
    IdentificationDate datetime NULL,
    IdentificationDay tinyint NULL,
    IdentificationMonth tinyint NULL,
    IdentificationYear smallint NULL,
    TaxonomicName nvarchar(255) NOT NULL,
    NameURI nvarchar(255) NULL,
    IdentificationCategory nvarchar(50) NULL,
    IdentificationQualifier nvarchar(50) NULL,
    Notes nvarchar(max) NULL,
    ResponsibleName nvarchar(255) NULL,
    PRIMARY KEY (CollectionSpecimenID, IdentificationUnitID, IdentificationSequence))

CREATE TABLE IdentificationUnitAnalysis (
    CollectionSpecimenID int NOT NULL,
    IdentificationUnitID int NOT NULL,
    AnalysisID int NOT NULL,
    AnalysisNumber nvarchar(50) NOT NULL,
    AnalysisResult nvarchar(max) NULL,
    ResponsibleName nvarchar(255) NULL,
    ResponsibleAgentURI nvarchar(255) NULL,
    AnalysisDate nvarchar(50) NULL,
    Notes nvarchar(max) NULL,
    PRIMARY KEY (CollectionSpecimenID, IdentificationUnitID, AnalysisID, AnalysisNumber))

CREATE TABLE AnalysisResult (
    AnalysisID int NOT NULL,
    AnalysisResult nvarchar(50) NOT NULL,
    [Description] nvarchar(500) NULL,
    DisplayText nvarchar(50) NULL,
    PRIMARY KEY (AnalysisID, AnalysisResult))

CREATE TABLE CollIdentificationQualifier_Enum (
    Code nvarchar(50) NOT NULL PRIMARY KEY)

CREATE TABLE CollectionSpecimenPart (
    CollectionSpecimenID int NOT NULL,
    SpecimenPartID int NOT NULL,
    CollectionID int NOT NULL,
    PRIMARY KEY (CollectionSpecimenID, SpecimenPartID))

CREATE TABLE IdentificationUnitInPart (
    CollectionSpecimenID int NOT NULL,
    IdentificationUnitID int NOT NULL,
    SpecimenPartID int NOT NULL,
    PRIMARY KEY (CollectionSpecimenID, IdentificationUnitID, SpecimenPartID))
