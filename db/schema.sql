CREATE TABLE Resumen (
  EmpresaId bigint NOT NULL,
  RepRUCEmisor bigint NOT NULL,
  RepFechaResumen date NOT NULL,
  RepSecEnvio smallint NOT NULL,
  RepIdEmisor smallint NOT NULL,
  RepFechaFirma datetime NOT NULL,
  RepCantidadComprobantes bigint NOT NULL,
  PRIMARY KEY (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio)
) ENGINE=InnoDB;

CREATE TABLE ResumenTipoComp (
  EmpresaId bigint NOT NULL,
  RepRUCEmisor bigint NOT NULL,
  RepFechaResumen date NOT NULL,
  RepSecEnvio smallint NOT NULL,
  RepTpoCmp smallint NOT NULL,
  RepCantDocsUtil bigint NOT NULL,
  RepCantDocsMay_topeUI bigint NOT NULL,
  RepCantDocsAnulados bigint NOT NULL,
  RepCantDocsEmi bigint NOT NULL,
  PRIMARY KEY (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp),
  FOREIGN KEY (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio)
    REFERENCES Resumen (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio)
) ENGINE=InnoDB;

CREATE TABLE ResumenTipoCompMontos (
  EmpresaId bigint NOT NULL,
  RepRUCEmisor bigint NOT NULL,
  RepFechaResumen date NOT NULL,
  RepSecEnvio smallint NOT NULL,
  RepTpoCmp smallint NOT NULL,
  RepFecha date NOT NULL,
  RepCodSuc smallint NOT NULL,
  RepTotMntNoGrv decimal(18,2) NOT NULL,
  RepTotMntExpyAsim decimal(18,2) NOT NULL,
  RepTotMntImpPerc decimal(18,2) NOT NULL,
  RepTotMntIVAenSusp decimal(18,2) NOT NULL,
  RepTotMntIVATasaMin decimal(18,2) NOT NULL,
  RepTotMntIVATasaBas decimal(18,2) NOT NULL,
  RepTotMntIVAOtra decimal(18,2) NOT NULL,
  RepMntIVATasaMin decimal(18,2) NOT NULL,
  RepMntIVATasaBas decimal(18,2) NOT NULL,
  RepMntIVAOtra decimal(18,2) NOT NULL,
  RepIVATasaMin decimal(7,3) NOT NULL,
  RepIVATasaBas decimal(7,3) NOT NULL,
  RepTotMntTotal decimal(18,2) NOT NULL,
  RepTotMntRetenido decimal(18,2) NOT NULL,
  PRIMARY KEY (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RepFecha, RepCodSuc),
  FOREIGN KEY (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp)
    REFERENCES ResumenTipoComp (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp)
) ENGINE=InnoDB;

CREATE TABLE ResumenTipoCompRangoUtil (
  EmpresaId bigint NOT NULL,
  RepRUCEmisor bigint NOT NULL,
  RepFechaResumen date NOT NULL,
  RepSecEnvio smallint NOT NULL,
  RepTpoCmp smallint NOT NULL,
  RDUSerie char(2) NOT NULL,
  RDUNroDesde int NOT NULL,
  RDUNroHasta int NOT NULL,
  PRIMARY KEY (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RDUSerie, RDUNroDesde),
  FOREIGN KEY (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp)
    REFERENCES ResumenTipoComp (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp)
) ENGINE=InnoDB;

CREATE TABLE ResumenTipoCompRangoAnul (
  EmpresaId bigint NOT NULL,
  RepRUCEmisor bigint NOT NULL,
  RepFechaResumen date NOT NULL,
  RepSecEnvio smallint NOT NULL,
  RepTpoCmp smallint NOT NULL,
  RDASerie char(2) NOT NULL,
  RDANroDesde int NOT NULL,
  RDANroHasta int NOT NULL,
  PRIMARY KEY (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RDASerie, RDANroDesde),
  FOREIGN KEY (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp)
    REFERENCES ResumenTipoComp (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp)
) ENGINE=InnoDB;
