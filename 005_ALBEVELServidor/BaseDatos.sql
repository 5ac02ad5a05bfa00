-- Tablas de la base del servidor, con los nombres que usan las sentencias de 003_Servidor
CREATE TABLE ZonasTrabajo (IdZonaTrabajo INTEGER PRIMARY KEY AUTOINCREMENT, Nombre TEXT, Latitud TEXT, Longitud TEXT,
    Radio TEXT, RadioTolerancia TEXT, TiempoTolerancia TEXT);
CREATE TABLE dispositivosMobiles (IdDispositivoMobil INTEGER PRIMARY KEY AUTOINCREMENT, SOId TEXT, NumeroTelefono TEXT,
    IdFichada INTEGER, SO TEXT, VersionSO TEXT, MarcaDispositivo TEXT, ModeloDispositivo TEXT, UltimaConexion DATETIME,
    HoraEntrada TEXT, HoraSalida TEXT, Nombre TEXT, Apellido TEXT, Sgps TEXT, Sfh TEXT, FEZ TEXT, FHT TEXT, FM TEXT, FSZ TEXT);
CREATE TABLE RelDispositivosZonas (IdDispositivoMobil INTEGER, IdZonaTrabajo INTEGER);
CREATE TABLE Fichadas (IdFichada INTEGER, FechaHora DATETIME, Latitud TEXT, Longitud TEXT, IdZonaTrabajo INTEGER,
    IdDispositivoMobile INTEGER, IdEvento INTEGER);
CREATE TABLE ParametrosGenerales (IdParametrosGenerales INTEGER PRIMARY KEY AUTOINCREMENT, FEZ TEXT, FHT TEXT, FSZ TEXT, FM TEXT,
    RadioZona TEXT, RadioTolerancia TEXT, DirectorioArchivoFichadas TEXT, NombreArchivoFichadas TEXT,
    OpcionSobrescribirArchivo TEXT, opcionMascaraNombreArchivo TEXT, PuertoTCP TEXT);
INSERT INTO ParametrosGenerales (FEZ, FHT, FSZ, FM, RadioZona, RadioTolerancia, DirectorioArchivoFichadas,
    NombreArchivoFichadas, OpcionSobrescribirArchivo, PuertoTCP)
    VALUES ('S', 'S', 'S', 'N', '100', '50', '.', 'fichadas.txt', 'N', '5000');
