-- Schema for PostgreSQL (15): the tables that the program's SQL reads and writes.
-- Names are unquoted, so PostgreSQL folds them to lower case and the SQL's spellings
-- (FoliosDocumentos, foliosdocumentos, [FOLIOSDOCUMENTOS]) all name the same table.
-- Types follow the getResults/ParDef calls: getShort/Int16 -> smallint, getInt/Int32 -> integer,
-- getLong/Int64/Decimal(n,0) -> bigint, getString(i,len)/Char(len) -> varchar(len),
-- getGXDate/Date -> date, getGXDateTime -> timestamp, getDecimal -> numeric(18,4).
-- Where two statements give a column different widths, the wider one is used.
-- Keys come from the UPDATE/DELETE WHERE clauses or the ORDER BY of the key reads; every other
-- column allows NULL (the code reads null flags). No foreign keys: the code checks them itself.
-- The four data stores (Default, AppBravarex, Lanrabex, UserCore) all point at one database;
-- the groups below only record which store's SQL names each table.

-- SQL Server joins strings with '+' (acsvarchivocompras: tbCountry + convert(char(5), Cuenta);
-- aexceldoctos: '%' + RTRIM(...) + '%'): the same operator for text.
CREATE FUNCTION gx_textcat(text, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT $1 || $2';
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = gx_textcat);

-- ===========================================================================================
-- Store Default
-- ===========================================================================================

-- The parameter sets: erpparametros writes them (header, its login images and its output
-- files), erpparametrossmsg its SMSG subset (ParLineasInvoice, ParLocation*, ParGiro,
-- ParReferencia). Read under this name by documentosexportacion, copiapdf, pexpcopiapdf,
-- pexpcreadtesii, pexpcreacabecera, pexpenviaxml (ParCodigo 1 the PDFs' FTP, 6 the exports' PDF
-- paths, process folder and SistemaID), enviaxmlgd (3, the XML send's FTP), masivogd,
-- pcreacabeceradtemasivo and creacabeceradte (code 1's ParSistemaID); erpsistemasvcom lists a
-- country's sets. ParImagenMenu and ParImgLogin are images (bytea); ParHTMLLogin, the login
-- page's HTML.
CREATE TABLE ERPParametros (
    tbCountry            varchar(3)   NOT NULL,
    ParCodigo            smallint     NOT NULL,
    ParDescripcion       varchar(60),
    ParImpresora         varchar(40),
    ParRutaLectura       varchar(150),
    ParRutaProceso       varchar(150),
    ParRutaSAPGraba      varchar(150),
    ParRutaLocalSAP      varchar(150),
    ParSistemaID         varchar(40),
    ParFTPServer         varchar(100),
    ParFTPUser           varchar(20),
    ParFTPPasswd         varchar(20),
    ParFTPPdfServer      varchar(100),
    ParFTPPdfUser        varchar(20),
    ParFTPPdfPasswd      varchar(20),
    ParFTPRuta           varchar(150),
    ParFTPRutaOrigen     varchar(150),
    ParFTPRutaDestino    varchar(150),
    ParEmpCod            smallint,
    ParRutaPDFLectura    varchar(150),
    ParRutaPDFGraba      varchar(150),
    ParRutaPDFURL        varchar(150),
    ParRutaSMSG          varchar(150),
    ParRutaCAF           varchar(150),
    ParMantencion        varchar(1),
    ParImagenMenu        bytea,
    ParImagenExt         varchar(3),
    ParImageName         varchar(60),
    ParHTMLLogin         text,
    ParRutaExcel         varchar(150),
    ParRutaLinkExcel     varchar(150),
    ParRUTsmsg           varchar(12),
    ParWsSigna           smallint,
    ParVigFolios         smallint,
    ParRUTBoletas        bigint,
    ParSignaturePassword varchar(100),
    ParSignatureSuscriber varchar(100),
    ParSignatureServer   varchar(100),
    ParSignatureBase     varchar(100),
    ParSignaturePort     integer,
    ParSignatureSeguridad smallint,
    ParSignatureUserName varchar(100),
    ParSignatureWSUser   varchar(100),
    ParSignatureWSClave  varchar(100),
    ParSignatureRuta     varchar(150),
    ParSignatureSegundos smallint,
    ParLineasInvoice     smallint,
    ParLocationHost      varchar(100),
    ParLocationPort      integer,
    ParLocationBaseURL   varchar(150),
    ParGiro              varchar(80),
    ParReferencia        varchar(100),
    PRIMARY KEY (tbCountry, ParCodigo)
);

-- A parameter set's login images (erpparametros's first grid).
CREATE TABLE ERPParametrosImagen (
    tbCountry            varchar(3)   NOT NULL,
    ParCodigo            smallint     NOT NULL,
    ParImgId             smallint     NOT NULL,
    ParImgLogin          bytea,
    ParImgExt            varchar(3),
    ParImName            varchar(60),
    PRIMARY KEY (tbCountry, ParCodigo, ParImgId)
);

-- A parameter set's output files, each a name pattern, an extension and a method (XML, SMSG or
-- PDF): erpparametros's and erpparametrossmsg's grid.
CREATE TABLE ERPParametrosArchivos (
    tbCountry            varchar(3)   NOT NULL,
    ParCodigo            smallint     NOT NULL,
    ParLinea             smallint     NOT NULL,
    ParNombreArchivo     varchar(100),
    ParExtensionArchivo  varchar(5),
    ParMetodo            varchar(10),
    PRIMARY KEY (tbCountry, ParCodigo, ParLinea)
);

-- The batch jobs read the parameter sets under the name Parametros, a set's columns with its
-- output files (ParLinea, ParNombreArchivo, ...): acargapdfsistemas (ParCodigo 2: PDF folder,
-- FTP, one row per file pattern), acargasmsgsistemas, SmsgXmlImporter (ParCodigo 4),
-- anotificafolios (ParCodigo 1, ParVigFolios), documentosexportacion__default.missing-tables.cs.
-- A set without output files is still one row.
CREATE VIEW Parametros AS
    SELECT P.*, A.ParLinea, A.ParNombreArchivo, A.ParExtensionArchivo, A.ParMetodo
    FROM ERPParametros P
    LEFT JOIN ERPParametrosArchivos A ON A.tbCountry = P.tbCountry AND A.ParCodigo = P.ParCodigo;

-- Document types by country: documentosexportacion and documentoslocales (type filter,
-- joined with SIICodigosDocumentos; InvoiceStatus 0 is active).
CREATE TABLE TiposDocumentos (
    tbCountry            varchar(3)   NOT NULL,
    InvoiceType          varchar(20)  NOT NULL,
    InvoiceSiglaSII      smallint,
    InvoiceStatus        smallint,
    PRIMARY KEY (tbCountry, InvoiceType)
);

-- Equivalences, a code with its letter and its form without letter: documentoslocales lists
-- them.
CREATE TABLE Equivalencias (
    EquiValor            smallint     NOT NULL,
    EquiLetra            varchar(20),
    EquiSinLetra         varchar(20),
    PRIMARY KEY (EquiValor)
);

-- creadtesiigd (and creadtesii) reads the process folder and printer under these names.
CREATE VIEW SdtPar AS
    SELECT tbCountry, ParCodigo AS Codigo, ParRutaProceso AS RutaProceso, ParImpresora AS Impresora
    FROM ERPParametros;

-- pcreagrupo reads a country's system (ParSistemaID, whose FoliosDocumentos range gives a bulk
-- group its folio) under this name.
CREATE VIEW Scparams AS SELECT * FROM ERPParametros;

-- Files seen by the batch jobs: cargaarchivossinprocesar (insert, then update by
-- ArchivosLinea, which the database assigns), pmarcaestadoarchivo, SmsgXmlImporter.
CREATE TABLE ERPArchivosProcesados (
    ArchivosLinea        integer      GENERATED BY DEFAULT AS IDENTITY,
    ArchivoNombre        varchar(200),
    ArchivoCountry       varchar(3),
    ArchivoProcesado     smallint,
    ArchivoFecha         date,
    ArchivoFechaProceso  date,
    ArchivoSistema       varchar(40),
    ArchivoType          smallint,
    ArchivoNumber        bigint,
    PRIMARY KEY (ArchivosLinea)
);

-- acargapdfsistemas reads the pending rows under the name Archivos, right after
-- cargaarchivossinprocesar has registered them in ERPArchivosProcesados: the same rows, so
-- Archivos is a view of that table, not a second table.
CREATE VIEW Archivos AS
    SELECT ArchivosLinea, ArchivoNombre, ArchivoCountry, ArchivoProcesado, ArchivoFecha,
           ArchivoFechaProceso, ArchivoSistema, ArchivoType, ArchivoNumber
    FROM ERPArchivosProcesados;

-- Source systems: acargapdfsistemas, acargasmsgsistemas, dpfoliosall, aexcelfolios, SmsgXmlImporter
-- (through dpfoliosall), anotificafolios, anotificasmsg; trnfolios checks the key.
-- erpsistemasvcom maintains them with their notification addresses: the XML and PDF folders,
-- SistemaEstado (0 Activo, 1 Bloqueado), SistemaParametro (a parameter set's ParCodigo) and
-- SistemaEmitidos (0 or 1); consultadte offers those with 1 as its system filter.
CREATE TABLE Sistemas (
    tbCountry            varchar(3)   NOT NULL,
    SistemaID            varchar(40)  NOT NULL,
    SistemaDescripcion   varchar(60),
    SistemaRutaOrigen    varchar(150),
    SistemaRutaDestino   varchar(150),
    SistemaRutaProceso   varchar(150),
    SistemaPdfOrigen     varchar(150),
    SistemaPdfDestino    varchar(150),
    SistemaPdfProceso    varchar(150),
    SistemaEstado        smallint,
    SistemaParametro     smallint,
    SistemaEmitidos      smallint,
    PRIMARY KEY (tbCountry, SistemaID)
);

-- The same systems under the name of their maintenance (erpsistemasvcom): enviaxmlgd and
-- pexpenviaxml take the parameter row (SistemaParametro) of the system they send for (code 3
-- when the system has no row).
CREATE VIEW ERPSistemasLanrabex AS SELECT * FROM Sistemas;

-- Mail recipients of a system: acargapdfsistemas, acargasmsgsistemas, anotificafolios,
-- anotificasmsg; erpsistemasvcom's grid. SistemaTipo holds TO, CC or BCC.
CREATE TABLE SistemasCorreos (
    tbCountry            varchar(3)   NOT NULL,
    SistemaID            varchar(40)  NOT NULL,
    SistemaLinea         smallint     NOT NULL,
    SistemaMail          varchar(100),
    SistemaTipo          varchar(3),
    PRIMARY KEY (tbCountry, SistemaID, SistemaLinea)
);

-- Authorised folio ranges: acargapdfsistemas, acargasmsgsistemas, dpfoliosall, aexcelfolios,
-- anotificafolios (FolioAviso); also pfolio, trnfolios, pcreagrupo (tbUserLog). FolioCantidad
-- (count of unused folios) and FolioFaltante (FolioFinal - FolioUsado) are computed by the code,
-- not stored.
CREATE TABLE FoliosDocumentos (
    tbCountry            varchar(3)   NOT NULL,
    SistemaID            varchar(40)  NOT NULL,
    InvoiceSiglaSII      smallint     NOT NULL,
    FolioInicial         bigint       NOT NULL,
    FolioFinal           bigint       NOT NULL,
    FolioUsado           bigint,
    FolioCritico         bigint,
    FolioEmitidos        bigint,
    FolioAnulados        bigint,
    FolioTolerancia      bigint,
    FolioEstado          smallint,
    FolioEnvioSap        smallint,
    FolioAviso           smallint,
    FolioFechaAsignado   date,
    FolioFechaInicial    date,
    FolioFechaFinal      date,
    tbUserLog            varchar(30),
    PRIMARY KEY (tbCountry, SistemaID, InvoiceSiglaSII, FolioInicial, FolioFinal)
);

-- Unused folios of a range: aexcelfolios (P001Q4); also trnfolios level 2 and
-- pcerrarfolios, which name the table.
CREATE TABLE FoliosDocumentosFolioNo (
    tbCountry            varchar(3)   NOT NULL,
    SistemaID            varchar(40)  NOT NULL,
    InvoiceSiglaSII      smallint     NOT NULL,
    FolioInicial         bigint       NOT NULL,
    FolioFinal           bigint       NOT NULL,
    FolioNoUsado         bigint       NOT NULL,
    FolioNoMotivo        varchar(40),
    FolioNoFecha         date,
    FolioNoUsuario       varchar(30),
    FolioNoEstado        smallint,
    PRIMARY KEY (tbCountry, SistemaID, InvoiceSiglaSII, FolioInicial, FolioFinal, FolioNoUsado)
);

-- SII document types: aexcelfolios (join); also documentosexportacion, trnfolios, wdteguiadespacho.
CREATE TABLE SIICodigosDocumentos (
    tbCountry               varchar(3)   NOT NULL,
    InvoiceSiglaSII         smallint     NOT NULL,
    InvoiceSiglaDescripcion varchar(40),
    InvoiceSiglaDescShort   varchar(20),
    InvoiceSiglaEstado      smallint,
    InvoiceSiglaValidoSII   smallint,
    PRIMARY KEY (tbCountry, InvoiceSiglaSII)
);

-- Tax documents (DTE headers): pcambiaestadosii (AppBravarex store), aexceldoctos, aexcelguias,
-- SmsgXmlImporter, anotificasmsg, cambiaestadodte; the column list is the one that
-- creacabeceradte__default and pcreacabeceradtemasivo insert (all 68 columns); also clientes,
-- pfolio, ptraepdf, dpdte, grabacabeceradte, creacabeceradte, pactuaizagd, sumaestadousuario
-- read or update it.
CREATE TABLE DTESii (
    tbCountry            varchar(3)   NOT NULL,
    TipoDTE              smallint     NOT NULL,
    Folio                bigint       NOT NULL,
    FchEmis              date,
    TipoDespacho         smallint,
    IndTraslado          smallint,
    IndServicio          smallint,
    FmaPago              smallint,
    RutEmisor            varchar(12),
    RznSocEmis           varchar(100),
    GiroEmis             varchar(80),
    ActEco               integer,
    DirOrigen            varchar(60),
    CmnaOrigen           varchar(20),
    CiudadOrigen         varchar(20),
    FolioInterno         bigint,
    MontoEnLetras        varchar(100),
    Vendedor             varchar(60),
    GiroRecep            varchar(100),
    TasaIVA              integer,
    SiiEstado            varchar(2),
    SiiUsrCross          varchar(40),
    SiiUsrDealer         varchar(10),
    GuiaChasis           varchar(40),
    SiiCodeSignature     smallint,
    RetPorc              smallint,
    RutRecep             varchar(20),
    RznSocRecep          varchar(100),
    Contacto             varchar(80),
    CorreoRecep          varchar(100),
    DirRecep             varchar(100),
    CmnaRecep            varchar(40),
    CiudadRecep          varchar(40),
    Patente              varchar(20),
    RutTrans             varchar(20),
    RutChofer            varchar(20),
    NombreChofer         varchar(80),
    MntNeto              bigint,
    MntExe               bigint,
    IVA                  bigint,
    MntTotal             bigint,
    TpoMov               varchar(5),
    GlosaDR              varchar(100),
    TpoValor             varchar(5),
    ValorDR              bigint,
    FechaEmision         date,
    DirDest              varchar(100),
    CmnaDest             varchar(40),
    CiudadDest           varchar(40),
    FolioGDMasivo        integer,
    AgenteCodigo         integer,
    AgenteLocal          varchar(10),
    FmaDias              varchar(40),
    NotaPedido           varchar(40),
    OrdenCompra          varchar(40),
    RutRecepCCS          varchar(20),
    RznSocRecepCCS       varchar(100),
    SiiCode              smallint,
    Customfields         text,
    VendedorEms          varchar(20),
    ClienteAcreedor      varchar(13),
    RetMonto             bigint,
    CuentaCecos          varchar(10),
    CuentaCodigo         varchar(30),
    FchSalida            date,
    HraSalida            varchar(8),
    FchLlegada           date,
    PatenteCarro         varchar(8),
    PRIMARY KEY (tbCountry, TipoDTE, Folio)
);

-- Detail lines of a DTE: aexceldoctos, aexcelguias, SmsgXmlImporter (insert), cambiaestadodte
-- (delete); also creacabeceradtedetalle, peliminaitem.
CREATE TABLE DTESiiDetalle (
    tbCountry            varchar(3)   NOT NULL,
    TipoDTE              smallint     NOT NULL,
    Folio                bigint       NOT NULL,
    NmbOrden             smallint     NOT NULL,
    NmbItem              varchar(80)  NOT NULL,
    DscItem              varchar(250),
    IndExe               smallint,
    QtyItem              bigint,
    UnmdItem             varchar(4),
    PrcItem              bigint,
    DescuentoPct         integer,
    DescuentoMonto       bigint,
    MontoItem            bigint,
    DscItemAdic          varchar(1000),
    PRIMARY KEY (tbCountry, TipoDTE, Folio, NmbOrden, NmbItem)
);

-- References of a DTE: aexceldoctos, SmsgXmlImporter (insert, update by the full key),
-- cambiaestadodte (delete); also pcreacabeceradtemasivo/creacabeceradte insert.
CREATE TABLE DTESiiReferencia (
    tbCountry            varchar(3)   NOT NULL,
    TipoDTE              smallint     NOT NULL,
    Folio                bigint       NOT NULL,
    TpoDocRef            smallint     NOT NULL,
    FolioRef             varchar(20)  NOT NULL,
    FchRef               date,
    CodRef               smallint,
    RazonRef             varchar(90),
    FechaRef             date,
    PRIMARY KEY (tbCountry, TipoDTE, Folio, TpoDocRef, FolioRef)
);

-- Event log of a DTE: pcreaevento (next DTEEventoID = highest + 1), called by
-- cambiaestadodte and pcambiaestadosii.
CREATE TABLE DTESIIEventos (
    tbCountry            varchar(3)   NOT NULL,
    TipoDTE              smallint     NOT NULL,
    Folio                bigint       NOT NULL,
    DTEEventoID          smallint     NOT NULL,
    DTEEventoUsuario     varchar(30),
    DTEEventoFecha       date,
    DTEEventoHora        varchar(8),
    DTEEventoEstado      varchar(2),
    DTEEventoMotivo      varchar(30),
    PRIMARY KEY (tbCountry, TipoDTE, Folio, DTEEventoID)
);

-- Errors found in a DTE's fields, one row a field (DTEName): dteemitidos and
-- dtenotacredito refuse to delete a document while it has any; pexpcreadtesii inserts,
-- creadtesiigd inserts (state 0, each empty required field); dtesignatureestructura does not delete a field rule that a row names.
CREATE TABLE DTESIIError (
    tbCountry            varchar(3)   NOT NULL,
    TipoDTE              smallint     NOT NULL,
    Folio                bigint       NOT NULL,
    DTEName              varchar(40)  NOT NULL,
    DTESIIEstado         smallint,
    PRIMARY KEY (tbCountry, TipoDTE, Folio, DTEName)
);

-- Receivers by RUT: ptraereceptor (ptraereceptor__default) reads a receiver's data and
-- keeps what was typed.
CREATE TABLE Receptor (
    tbCountry            varchar(3)   NOT NULL,
    rRutRecep            varchar(10)  NOT NULL,
    rRznSocRecep         varchar(100),
    rGiroRecep           varchar(40),
    rDirRecep            varchar(70),
    rCmnaRecep           varchar(20),
    rCiudadRecep         varchar(20),
    rContacto            varchar(80),
    rCorreoRecep         varchar(80),
    PRIMARY KEY (tbCountry, rRutRecep)
);

-- Pending alerts about DTEs: SmsgXmlImporter (insert), anotificasmsg (join with DTESii,
-- delete, update DTEAvisoCantidad). DTEAvisoRazon holds several lines of text.
CREATE TABLE DTEAvisos (
    tbCountry            varchar(3)   NOT NULL,
    TipoDTE              smallint     NOT NULL,
    Folio                bigint       NOT NULL,
    DTEAvisoID           smallint     NOT NULL,
    DTEAvisoRazon        text,
    DTEAvisoCantidad     smallint,
    DTEAvisoSistema      varchar(60),
    DTEAvisoTipo         varchar(40),
    PRIMARY KEY (tbCountry, TipoDTE, Folio, DTEAvisoID)
);

-- The rules of the DTE XML's fields, kept by dtesignatureestructura (a two-level page): a field
-- (DTEName) of a country with its general rule, and the field's rule for each document type
-- (InvoiceSiglaSII, the page's grid).
CREATE TABLE DTESignatureEstructura (
    tbCountry            varchar(3)   NOT NULL,
    DTEName              varchar(40)  NOT NULL,
    DTECabecera          varchar(1),
    DTERepite            smallint,
    DTEDescripcion       varchar(80),
    DTEObservacion       text,
    DTELargo             smallint,
    DTELinea             smallint,
    DTEMandatorio        varchar(1),
    DTEAceptaVacio       smallint,
    PRIMARY KEY (tbCountry, DTEName)
);

CREATE TABLE DTESignatureEstructuraInvoice (
    tbCountry            varchar(3)   NOT NULL,
    DTEName              varchar(40)  NOT NULL,
    InvoiceSiglaSII      smallint     NOT NULL,
    DTESiglaEstado       smallint,
    DTEObligatorio       varchar(1),
    PRIMARY KEY (tbCountry, DTEName, InvoiceSiglaSII)
);

-- The rules as the XML builders read them, one row a field and document type with the field's
-- general rule: creadtesiigd ([AppBravarex].[SdtTipoDTEDefinicion]) and pexpcreadtesii.
CREATE VIEW SdtTipoDTEDefinicion AS
    SELECT i.DTEName, i.DTESiglaEstado, i.InvoiceSiglaSII, i.tbCountry, e.DTEMandatorio,
           e.DTEAceptaVacio, i.DTEObligatorio
    FROM DTESignatureEstructuraInvoice i
    JOIN DTESignatureEstructura e ON e.tbCountry = i.tbCountry AND e.DTEName = i.DTEName;

-- Application users: the pages (erpusuario) and aexcelguias (P000A4, UsrName);
-- also documentosexportacion__default, masivogd, pcreacabeceradtemasivo, creacabeceradte__default.
-- erpusuario's UserCore check reads the same table as ErpUsuario. dteemitidos's and
-- dtenotacredito's 'Usr DTE' (SiiUsrCross, SiiUsrALias) is this table's UsrCod and UsrName.
CREATE TABLE ERPUsuario (
    tbCountry            varchar(3)   NOT NULL,
    UsrCod               varchar(30)  NOT NULL,
    UsrName              varchar(80),
    UsrEMail             varchar(100),
    UsrEst               smallint,
    UsrXPss              varchar(100),
    UsrxClave            varchar(100),
    UsrPerfil            smallint,
    UsrFono              varchar(20),
    UsrGDAbiertas        smallint,
    UsrFechaUltAcceso    date,
    UsrFechaActAcceso    date,
    UsrTipoNC            smallint,
    UsrUserCoreCodigo    varchar(10),
    PRIMARY KEY (tbCountry, UsrCod)
);

-- Access types (erptipoacceso) and the objects each permits, with name, status and display
-- order; dpusuarioacceso reads a user's permitted objects from them.
CREATE TABLE ERPTipoAcceso (
    tbCountry            varchar(3)   NOT NULL,
    TipoAccCod           varchar(20)  NOT NULL,
    TipoAccNom           varchar(40),
    TipoAccEst           smallint,
    TipoAccUni           smallint,
    TipoAccTitle         varchar(60),
    TipoAccSubTitle      varchar(60),
    PRIMARY KEY (tbCountry, TipoAccCod)
);

CREATE TABLE ERPTipoAccesoObjetos (
    tbCountry            varchar(3)   NOT NULL,
    TipoAccCod           varchar(20)  NOT NULL,
    TipoAccObjCod        varchar(30)  NOT NULL,
    TipoAccObjNom        varchar(60),
    TipoAccObjEst        smallint,
    TipoAccObjOrd        smallint,
    PRIMARY KEY (tbCountry, TipoAccCod, TipoAccObjCod)
);

-- A user's access to an object of an access type: erptipoacceso keeps an object named here
-- from being removed (T000B20), erpusuario a user (T000C16). The name is not in the given code.
CREATE TABLE ERPUsuarioAccesoObjetos (
    tbCountry            varchar(3)   NOT NULL,
    UsrCod               varchar(30)  NOT NULL,
    TipoAccCod           varchar(20)  NOT NULL,
    TipoAccObjCod        varchar(30)  NOT NULL,
    PRIMARY KEY (tbCountry, UsrCod, TipoAccCod, TipoAccObjCod)
);

-- Countries: agente checks tbCountry here (message 'Paises'); the name is the one that
-- empresa's SQL uses for the same check. tbCountryName/tbCountryEstado: clientes.
CREATE TABLE countrys (
    tbCountry            varchar(3)   NOT NULL,
    tbCountryName        varchar(40),
    tbCountryEstado      smallint,
    PRIMARY KEY (tbCountry)
);

-- Bulk dispatch groups ("Grupo GD"): agente's delete checks (by agent and by branch);
-- pcreagrupo inserts all 25 columns, pcambiaestadodtemasivo updates GrupoEstado; masivogd
-- lists them by state (IN, CC chassis' guides made, EN sent, EM issued, AN annulled).
CREATE TABLE NorreRex (
    tbCountry            varchar(3)   NOT NULL,
    TipoDTE              smallint     NOT NULL,
    GrupoFolio           bigint       NOT NULL,
    CODIGOAGENTE         integer,
    AgenteLocalId        varchar(100),
    GrupoFecha           date,
    GrupoHora            varchar(8),
    UsrCod               varchar(30),
    GrupoEstado          varchar(2),
    GrupoLinea1          varchar(60),
    GrupoLinea2          varchar(60),
    GrupoLinea3          varchar(60),
    GrupoLinea4          varchar(60),
    GrupoLinea5          varchar(60),
    GrupoTipoDespacho    smallint,
    GrupoIndTraslado     smallint,
    GrupoIndServicio     smallint,
    GrupoPatente         varchar(15),
    GrupoRutTrans        varchar(10),
    GrupoRutChofer       varchar(10),
    GrupoNombreChofer    varchar(100),
    GrupoFchSalida       date,
    GrupoHraSalida       varchar(5),
    GrupoFchLlegada      date,
    GrupoPatenteCarro    varchar(15),
    PRIMARY KEY (tbCountry, TipoDTE, GrupoFolio)
);

-- A group's chassis (norrerex's grid; GrupoCantidad is the sum of GrupoChasisOk) and its events;
-- pcreagrupo inserts the chassis, pcambiaestadodtemasivo reads their guides' folios
-- (NorreRexFolio, 0 until pcreachasisgd makes the guide), pcreaeventomasivo adds an event.
CREATE TABLE NorreRexChasis (
    tbCountry            varchar(3)   NOT NULL,
    TipoDTE              smallint     NOT NULL,
    GrupoFolio           bigint       NOT NULL,
    TagCHASIS            varchar(17)  NOT NULL,
    GrupoChasisOk        smallint,
    NorreRexFolio        bigint,
    PRIMARY KEY (tbCountry, TipoDTE, GrupoFolio, TagCHASIS)
);

CREATE TABLE NorreRexEventos (
    tbCountry            varchar(3)   NOT NULL,
    TipoDTE              smallint     NOT NULL,
    GrupoFolio           bigint       NOT NULL,
    GrupoEventoId        smallint     NOT NULL,
    GrupoEventoUsuario   varchar(30),
    GrupoEventoFecha     date,
    GrupoEventoHora      varchar(8),
    GrupoEventoEstado    varchar(2),
    GrupoEventoMotivo    varchar(50),
    PRIMARY KEY (tbCountry, TipoDTE, GrupoFolio, GrupoEventoId)
);

-- Export DTEs: acsvarchivo (joined with Monedas); under the name Exportacion (the view below)
-- documentosexportacion, pexpcreadtesii, pexpcreacabecera, pexpcambiaestadodte, exportacioncredito,
-- exportacionmarca, exportacionservicio.
CREATE TABLE ExportacionesDTE (
    ExpDTETipo           smallint     NOT NULL,
    ExpDTEFolio          bigint       NOT NULL,
    MonedaCodigo         varchar(5),
    tbFabrikat           varchar(6),
    ExpDTEEstado         varchar(2),
    ExpDTEFecha          timestamp,
    ExpDTEForma          varchar(1),
    ExpVin               varchar(30),
    ExpMarca             varchar(50),
    ExpCosto             numeric(18,4),
    ExpCostoAdicional    numeric(18,4),
    ExpTipoCambio        numeric(18,4),
    ExpTotal             numeric(18,4),
    ClienteAcreedor      varchar(13),
    CuentaCecos          varchar(10),
    CuentaCodigo         varchar(30),
    CuentaMovND          varchar(12),
    CuentaMovNC          varchar(12),
    CuentaMovFAC         varchar(12),
    CuentaClaseND        varchar(12),
    CuentaClaseNC        varchar(12),
    CuentaClaseFAC       varchar(12),
    ClienteClaseFAC      varchar(12),
    ClienteClaseNC       varchar(12),
    ClienteClaseND       varchar(12),
    ClienteMovFac        varchar(12),
    ClienteMovNC         varchar(12),
    ClienteMovND         varchar(12),
    ExpUsuario           varchar(30),
    ExpRutEmisor         varchar(12),
    ExpRznSocEmis        varchar(100),
    ExpFechaEmbarque     date,
    ExpNave              varchar(60),
    ExpPesoNeto          numeric(18,4),
    ExpPesoBruto         numeric(18,4),
    ExpPuertoOrigen      smallint,
    ExpPuertoDestino     smallint,
    MTCodigo             smallint,
    FPCodigo             varchar(10),
    ExpTasaIVA           smallint,
    PRIMARY KEY (ExpDTETipo, ExpDTEFolio)
);

CREATE VIEW Exportacion AS SELECT * FROM ExportacionesDTE;

-- Lines of an export DTE (its total is their quantity times price): documentosexportacion,
-- pexpcreadtesii; exportacioncredito, exportacionmarca, exportacionservicio write them.
CREATE TABLE ExportacionDetalle (
    ExpDTETipo           smallint     NOT NULL,
    ExpDTEFolio          bigint       NOT NULL,
    ExpLinNro            varchar(3)   NOT NULL,
    ExpLinCodigo         varchar(30),
    ExpLinDescripcion    varchar(100),
    ExpLinPrecioUnitario numeric(18,4),
    ExpLinCantidad       integer,
    PRIMARY KEY (ExpDTETipo, ExpDTEFolio, ExpLinNro)
);

-- Fields found empty when an export DTE's XML was made: pexpcreadtesii (insert).
CREATE TABLE ExportacionError (
    ExpDTETipo           smallint     NOT NULL,
    ExpDTEFolio          bigint       NOT NULL,
    ExpDTEName           varchar(40)  NOT NULL,
    ExpDTESiiEstado      smallint,
    PRIMARY KEY (ExpDTETipo, ExpDTEFolio, ExpDTEName)
);

-- Event log of an export DTE: pexpcreaevento (next ExpEventoID = highest + 1).
CREATE TABLE ExportacionEvento (
    ExpDTETipo           smallint     NOT NULL,
    ExpDTEFolio          bigint       NOT NULL,
    ExpEventoID          smallint     NOT NULL,
    ExpEventoMotivo      varchar(30),
    ExpEventoEstado      varchar(2),
    ExpEventoHora        varchar(8),
    ExpEventoFecha       date,
    ExpEventoUsuario     varchar(30),
    PRIMARY KEY (ExpDTETipo, ExpDTEFolio, ExpEventoID)
);

-- Payment methods ('Forma Pago') and their SII code: pexpcreadtesii; exportacioncredito,
-- exportacionservicio list those of FPEstado 0.
CREATE TABLE FormaPago (
    FPCodigo             varchar(10)  NOT NULL,
    FPDescripcion        varchar(60),
    FPValorSII           smallint,
    FPEstado             smallint,
    PRIMARY KEY (FPCodigo)
);

-- Ports and their customs country code: pexpcreadtesii; exportacioncredito, exportacionservicio
-- list those of PuertoEstado 0, the origin ports of CL and the destination ports of the
-- customer's country.
CREATE TABLE Puertos (
    PuertoCodigo         smallint     NOT NULL,
    tbCountry            varchar(3),
    tbCountryAduana      smallint,
    PuertoNombre         varchar(40),
    PuertoEstado         smallint,
    PRIMARY KEY (PuertoCodigo)
);

-- Export brands ('Marca Expo'): marcaexpo maintains them with their accounting rows
-- (MarcaExpoTipo); pexpcreadtesii reads the name by code; exportacioncredito, exportacionservicio
-- list those of state 0.
CREATE TABLE MarcaExpo (
    tbFabrikat           varchar(6)   NOT NULL,
    tbFabrikatName       varchar(40),
    tbFabrikatOrder      smallint,
    tbFabrikatNameShort  varchar(20),
    tbFabrikatEstado     smallint,
    PRIMARY KEY (tbFabrikat)
);

-- A brand's accounting rows (type I/C, order 1-4, account, cost centre, movement and class codes
-- by document kind), kept by marcaexpo.
CREATE TABLE MarcaExpoTipo (
    tbFabrikat           varchar(6)   NOT NULL,
    tbFabCuenta          varchar(8)   NOT NULL,
    tbFabEstado          smallint,
    TbFabTipo            varchar(3),
    tbFabClaseOrden      smallint,
    tbFabCtaNombre       varchar(40),
    tbFabCecos           varchar(8),
    tbFabMovFAC          varchar(3),
    tbFabMovND           varchar(3),
    tbFabMovNC           varchar(3),
    tbFabClaseFAC        varchar(6),
    tbFabClaseND         varchar(6),
    tbFabClaseNC         varchar(6),
    PRIMARY KEY (tbFabrikat, tbFabCuenta)
);

-- Currencies: acsvarchivo; as Moneda, documentosexportacion, pexpcreadtesii, exportacioncredito,
-- exportacionservicio (MonedaEstado 0 listed).
CREATE TABLE Monedas (
    MonedaCodigo         varchar(5)   NOT NULL,
    MonedaAbreviatura    varchar(3),
    MonedaNombre         varchar(40),
    MonedaEstado         smallint,
    PRIMARY KEY (MonedaCodigo)
);

CREATE VIEW Moneda AS SELECT * FROM Monedas;

-- Exchange rates of a currency by country and day: ptraemoneda (the latest non-zero rate of CL up
-- to today), moneda.
CREATE TABLE TablaTCValor (
    tbCountry            varchar(3)   NOT NULL,
    MonedaCodigo         varchar(5)   NOT NULL,
    TCFecha              date         NOT NULL,
    TCValor              numeric(18,4),
    PRIMARY KEY (tbCountry, MonedaCodigo, TCFecha)
);

-- Transport modes ('Medio Transporte') of an export DTE: exportacioncredito, exportacionservicio
-- (MTEstado 0 listed).
CREATE TABLE MedioTransporte (
    MTCodigo             smallint     NOT NULL,
    MTNombre             varchar(40),
    MTEstado             smallint,
    PRIMARY KEY (MTCodigo)
);

-- References of an export DTE: acsvarchivo (notes 111/112 point at their invoice); as
-- ExportacionReferencia, pexpcreadtesii.
CREATE TABLE ExportacionesDTERef (
    ExpDTETipo           smallint     NOT NULL,
    ExpDTEFolio          bigint       NOT NULL,
    ExpRefTipo           smallint     NOT NULL,
    ExpRefFolio          varchar(20)  NOT NULL,
    ExpRefFecha          date,
    ExpRefRazon          varchar(90),
    PRIMARY KEY (ExpDTETipo, ExpDTEFolio, ExpRefTipo, ExpRefFolio)
);

CREATE VIEW ExportacionReferencia AS SELECT * FROM ExportacionesDTERef;

-- The brands with their accounting rows as one list: acsvarchivo (TOP 1 by tbFabMarca, the
-- brand code an export document keeps in ExpMarca, TbFabTipo, highest tbFabClaseOrden,
-- tbFabEstado = 1); cuentas lists the brands (tbFabrikat with its short name) and checks an
-- account's brand here.
CREATE VIEW TbFab AS
    SELECT M.tbFabrikat AS tbFabMarca, M.tbFabrikat, M.tbFabrikatNameShort,
           T.TbFabTipo, T.tbFabClaseOrden, T.tbFabEstado, T.tbFabClaseFAC, T.tbFabMovFAC, T.tbFabClaseNC,
           T.tbFabMovNC, T.tbFabClaseND, T.tbFabMovND, T.tbFabCuenta, T.tbFabCecos
    FROM MarcaExpo M LEFT JOIN MarcaExpoTipo T ON T.tbFabrikat = M.tbFabrikat;

-- Purchase DTE headers: acsvarchivocompras. Cuenta joins Cw_CC (tb_Id = tbCountry +
-- convert(char(5), Cuenta)) and Cw_BNC (BncCuenta).
CREATE TABLE Cw_DTCab (
    tbCountry            varchar(10)  NOT NULL,
    TipoDTE              smallint     NOT NULL,
    Folio                bigint       NOT NULL,
    RutEmisor            varchar(10),
    MntTotal             bigint,
    ClienteAcreedor      varchar(10),
    FchEmis              date,
    Cuenta               integer,
    PRIMARY KEY (tbCountry, TipoDTE, Folio)
);

-- Cost centres: acsvarchivocompras.
CREATE TABLE Cw_CC (
    tb_Id                varchar(15)  NOT NULL,
    CuentaCecos          varchar(10),
    CuentaCodigo         varchar(15),
    PRIMARY KEY (tb_Id)
);

-- Bank accounts and their accounting codes: acsvarchivocompras
-- (NmbForeignKey = 'ADM_BancoCuenta').
CREATE TABLE Cw_BNC (
    tbCountry            varchar(10)  NOT NULL,
    NmbForeignKey        varchar(40)  NOT NULL,
    BncCuenta            integer      NOT NULL,
    CuentaMovND          varchar(10),
    CuentaMovNC          varchar(10),
    CuentaMovFAC         varchar(10),
    CuentaMovCMP         varchar(10),
    CuentaClaseND        varchar(10),
    CuentaClaseNC        varchar(10),
    CuentaClaseFAC       varchar(10),
    CuentaClaseCMP       varchar(10),
    PRIMARY KEY (tbCountry, NmbForeignKey, BncCuenta)
);

-- Purchase DTE lines: acsvarchivocompras (TOP 1 line of a document).
CREATE TABLE Cw_DTItems1 (
    tbCountry            varchar(10)  NOT NULL,
    TipoDTE              smallint     NOT NULL,
    Folio                bigint       NOT NULL,
    NmbOrden             smallint     NOT NULL,
    NmbItem              varchar(80)  NOT NULL,
    DscItem              varchar(80),
    PrcItem              bigint,
    PRIMARY KEY (tbCountry, TipoDTE, Folio, NmbOrden, NmbItem)
);

-- Documents' stored files: copiapdfgd (the signed PDF of a guide, SAPSIGPDF, kept as its
-- bytes; inserted with SAPEstado 2 when the document has no row yet); copiapdf, pexpcopiapdf
-- (insert or update SAPSIGPDF), documentosexportacion (PDF shown through infpdf); also
-- precuperapdfgd, infpdfsigna__default, pgrabapdflocal.
CREATE TABLE SAPDocumentos (
    tbCountry            varchar(3)   NOT NULL,
    InvoiceType          varchar(20)  NOT NULL,
    InvoiceNumber        varchar(20)  NOT NULL,
    SAPNumber            varchar(20)  NOT NULL,
    SAPEstado            smallint,
    SAPSIGPDF            bytea,
    SAPFecha             timestamp,
    SAPHora              varchar(8),
    SAPMotivo            varchar(100),
    SAPSIIXML            varchar(200),
    SAPSIGXML            bytea,
    PRIMARY KEY (tbCountry, InvoiceType, InvoiceNumber, SAPNumber)
);

-- Documents that name a chassis: creacabeceradte references each open one (VinEstado 0)
-- from the new guide and stores the guide's folio in VinGuiaDespacho; psubirarchivo inserts.
CREATE TABLE VinReferencia (
    tbCountry            varchar(3)   NOT NULL,
    VinChasis            varchar(17)  NOT NULL,
    VinTipoDte           smallint     NOT NULL,
    VinFolio             varchar(20)  NOT NULL,
    VinFecha             date,
    VinEstado            smallint,
    VinGuiaDespacho      bigint,
    VinUsuario           varchar(30),
    VinFechaIngreso      date,
    PRIMARY KEY (tbCountry, VinChasis, VinTipoDte, VinFolio)
);

-- Customers and creditors with their accounting codes (movement and class by document kind):
-- clientes; also read by documentosexportacion, pexpcreadtesii, dtecompras, exportacioncredito,
-- exportacionservicio and, as acreedores, by acsvarchivocompras.
CREATE TABLE Clientes (
    ClienteAcreedor      varchar(13)  NOT NULL,
    ClienteNombre        varchar(100),
    ClienteDireccion     varchar(100),
    ClientePais          varchar(3),
    ClienteEstado        smallint,
    ClienteMovFac        varchar(12),
    ClienteMovND         varchar(12),
    ClienteMovNC         varchar(12),
    ClienteClaseFAC      varchar(12),
    ClienteClaseND       varchar(12),
    ClienteClaseNC       varchar(12),
    ClienteMovCMP        varchar(16),
    ClienteClaseCMP      varchar(12),
    ClienteRut           varchar(20),
    ClienteGiro          varchar(100),
    ClienteCmna          varchar(40),
    ClienteCiudad        varchar(40),
    ClienteTelefono      varchar(20),
    PRIMARY KEY (ClienteAcreedor)
);

-- Accounts with their cost centre, accounting codes by document kind and make (tbFabrikat):
-- cuentas; dtecompras reads CuentaNombre and tbFabrikat by (CuentaCodigo, CuentaCecos).
CREATE TABLE Cuentas (
    CuentaCodigo         varchar(30)  NOT NULL,
    CuentaCecos          varchar(10)  NOT NULL,
    CuentaTipo           varchar(10),
    CuentaNombre         varchar(80),
    CuentaMovFAC         varchar(12),
    CuentaMovND          varchar(12),
    CuentaMovNC          varchar(12),
    CuentaClaseFAC       varchar(12),
    CuentaClaseND        varchar(12),
    CuentaClaseNC        varchar(12),
    CuentaEstado         smallint,
    CuentaMovCMP         varchar(16),
    CuentaClaseCMP       varchar(12),
    tbFabrikat           varchar(6),
    PRIMARY KEY (CuentaCodigo, CuentaCecos)
);

-- The issuing company (name, RUT, line of business, address, branches, logo, mail footer):
-- empresa maintains it under that name (the view below); pcreacabeceradtemasivo,
-- creacabeceradte (joined with ERPParametros code 1, whose ParSistemaID names the folio ranges),
-- pexpcreadtesii and pexpcreacabecera read the DTE's issuer from it as ERPEmpresa.
CREATE TABLE ERPEmpresa (
    tbCountry            varchar(3)   NOT NULL,
    EmpCod               smallint     NOT NULL,
    EmpNombre            varchar(60),
    EmpRut               bigint,
    EmpDig               varchar(1),
    EmpMemo              text,
    EmpSuc1              varchar(80),
    EmpSur2              varchar(80),
    EmpSur3              varchar(80),
    EmpSuc4              varchar(80),
    EmpSuc5              varchar(80),
    EmpSuc6              varchar(80),
    EmpSuc7              varchar(80),
    EmpLogoGral          varchar(1024),
    EmpPieMail           varchar(512),
    EmpEstado            smallint,
    EmpGiro              varchar(80),
    EmpDirOrigen         varchar(70),
    EmpCmnaOrigen        varchar(60),
    EmpCiuOrigen         varchar(60),
    EmpActEconomica      integer,
    PRIMARY KEY (tbCountry, EmpCod)
);

-- empresa's name for ERPEmpresa; the page inserts, updates and deletes through it.
CREATE VIEW empresa AS
    SELECT tbCountry, EmpCod, EmpNombre, EmpRut, EmpDig, EmpMemo, EmpSuc1, EmpSur2, EmpSur3, EmpSuc4,
           EmpSuc5, EmpSuc6, EmpSuc7, EmpLogoGral, EmpPieMail, EmpEstado, EmpGiro, EmpDirOrigen,
           EmpCmnaOrigen, EmpCiuOrigen, EmpActEconomica
    FROM ERPEmpresa;

-- ===========================================================================================
-- Store AppBravarex
-- ===========================================================================================

-- Mail templates and SMTP settings: erpenviocorreos, anotificafolios and
-- enviocorreoxml, anotificasmsg; the rest of the columns are erpcorreos' page fields.
CREATE TABLE tbscorreos (
    tbCountry              varchar(3)   NOT NULL,
    CorreosCodigo          smallint     NOT NULL,
    CorreosDescripcion     varchar(60),
    CorreosDeMail          varchar(100),
    CorreosDeName          varchar(100),
    CorreosSecurity        smallint,
    CorreosAutentificacion smallint,
    CorreosUser            varchar(100),
    CorreosPassword        varchar(100),
    CorreosServidor        varchar(100),
    CorreosPort            integer,
    CorreosEstado          smallint,
    CorreosPath            varchar(150),
    CorreosAsunto          varchar(200),
    CorreosPie             text,
    CorreosBody            text,
    PRIMARY KEY (tbCountry, CorreosCodigo)
);

-- Vehicle delivery records: SmsgXmlImporter updates the invoice data of a chassis
-- (UPDATE ... SET Acta_CEDT_FchFactura, Acta_CEDT_NroFactura, Acta_CEDT_HDL WHERE <chassis>).
CREATE TABLE ACTAENTREGA (
    FGNR                 varchar(30)  NOT NULL,
    Acta_Estado          smallint,
    Acta_CEDT_FchFactura date,
    Acta_CEDT_NroFactura bigint,
    Acta_CEDT_HDL        integer,
    PRIMARY KEY (FGNR)
);

-- creadtesiigd reads a document with its lines and references under these names.
CREATE VIEW SdtDTESii AS
    SELECT tbCountry, TipoDTE AS TpoDte, Folio, FchEmis, TipoDespacho, IndTraslado, FchSalida,
           HraSalida, FchLlegada, IndServicio AS IndSvc, FmaPago, RutEmisor, RznSocEmis AS RznSoc,
           GiroEmis, ActEco, DirOrigen, CmnaOrigen, CiudadOrigen, FolioInterno,
           MontoEnLetras AS MntEnLetras, Vendedor, RutRecep, RznSocRecep, GiroRecep, Contacto,
           CorreoRecep, DirRecep, CmnaRecep, CiudadRecep, DirDest, CmnaDest, CiudadDest,
           Patente AS EmailDest, PatenteCarro, RutTrans, RutChofer, NombreChofer, MntNeto, MntExe,
           TasaIVA, IVA, MntTotal, TpoMov, GlosaDR, TpoValor, ValorDR, GuiaChasis
    FROM DTESii;

CREATE VIEW SdtDTESiiItem AS
    SELECT tbCountry, TipoDTE AS TpoDte, Folio, NmbOrden AS Orden, NmbItem, DscItem, DscItemAdic,
           IndExe, QtyItem, UnmdItem, PrcItem, DescuentoPct, DescuentoMonto, MontoItem
    FROM DTESiiDetalle;

CREATE VIEW SdtDTESiiRefer AS
    SELECT tbCountry, TipoDTE AS TpoDte, Folio, FchRef, TpoDocRef, FolioRef, CodRef, RazonRef
    FROM DTESiiReferencia;

-- ===========================================================================================
-- Store Lanrabex
-- ===========================================================================================

-- Vehicle tags: acsvarchivo (model and group by chassis); norrerex as Vista_GD (below).
CREATE TABLE Tags (
    tbCountry            varchar(3)   NOT NULL,
    TagCHASIS            varchar(30)  NOT NULL,
    TagCodigoModelo      varchar(6),
    TagGrupo             varchar(3),
    PRIMARY KEY (tbCountry, TagCHASIS)
);

-- The vehicles a bulk guide may carry: norrerex checks a group's chassis here (its message names
-- the tags table, 'Tages Tab'), wingresomasivo__lanrabex too; the tags under the names that SQL uses.
CREATE VIEW Vista_GD AS
    SELECT tbCountry AS Pais, TagCHASIS AS vin FROM Tags;

-- Creditors' accounting codes: acsvarchivocompras reads the customers (Clientes) as
-- Lanrabex1.dbo.acreedores.
CREATE VIEW acreedores AS
    SELECT ClienteAcreedor, ClienteClaseCMP, ClienteClaseFAC, ClienteClaseNC, ClienteClaseND,
           ClienteMovCMP, ClienteMovFac, ClienteMovNC, ClienteMovND
    FROM Clientes;

-- Dealer agents: agente, SmsgXmlImporter (by RutAgenteRecep, by key);
-- also norrerex, ptraedestino.
CREATE TABLE AGENTE (
    tbCountry            varchar(3)   NOT NULL,
    CODIGOAGENTE         integer      NOT NULL,
    RZAGENTE             varchar(80),
    RUTAGENTE            bigint,
    ForumAgente          smallint,
    RutAgenteRecep       varchar(12),
    DMRAgente            smallint,
    GDAgente             smallint,
    AgenteTelefono       varchar(20),
    AgenteCiudad         varchar(20),
    AgenteComuna         varchar(20),
    AgenteDireccion      varchar(70),
    GiroCodigo           smallint,
    PRIMARY KEY (tbCountry, CODIGOAGENTE)
);

-- Branches of an agent: agente (grid); also norrerex, ptraedestino (AGENTELocales).
CREATE TABLE AGENTELOCALES (
    tbCountry            varchar(3)   NOT NULL,
    CODIGOAGENTE         integer      NOT NULL,
    AgenteLocalId        varchar(10)  NOT NULL,
    AgenteDirDest        varchar(70),
    AgenteCmnaDest       varchar(20),
    AgenteCiudadDest     varchar(20),
    AgenteTelefonoDest   varchar(20),
    PRIMARY KEY (tbCountry, CODIGOAGENTE, AgenteLocalId)
);

-- Lines of business: agente (foreign-key check and combo).
CREATE TABLE Giros (
    GiroCodigo           smallint     NOT NULL,
    GiroDescripcion      varchar(80),
    PRIMARY KEY (GiroCodigo)
);

-- ===========================================================================================
-- Store UserCore
-- ===========================================================================================

-- No table of its own here: the UserCore SQL (erpusuario__usercore) reads
-- ErpUsuario, which is ERPUsuario above.
