CREATE TABLE Instituciones (Id INTEGER PRIMARY KEY, Nombre VARCHAR(255), Direccion VARCHAR(255), Ciudad VARCHAR(255), Fono VARCHAR(50), Activa INTEGER);
CREATE TABLE Profesionales (Id INTEGER PRIMARY KEY, Nombre VARCHAR(255), Rut VARCHAR(20), Profesion VARCHAR(255), Correo VARCHAR(255), Fono VARCHAR(50), InstitucionId INTEGER, Activa INTEGER);
INSERT INTO Instituciones VALUES (1, 'Mi Institución', '', '', '', 1);
INSERT INTO Profesionales VALUES (1, 'Mi Profesional', '', '', '', '', 1, 1);
