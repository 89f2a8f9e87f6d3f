-- Recetas: the tables that the page's cursors read and write.
CREATE TABLE IF NOT EXISTS MomentosDias (
   UIdMomentoDia integer PRIMARY KEY
);
CREATE TABLE IF NOT EXISTS Estaciones (
   UIdEstacion integer PRIMARY KEY
);
CREATE TABLE IF NOT EXISTS Recetas (
   UIdReceta serial PRIMARY KEY,
   Recetas_Email text,
   UTitulo text,
   Recetas_Descripcion text,
   UDificultad integer,
   UTiempoPreparacion integer,
   UCantPlatos integer,
   UCantCalorias integer,
   Recetas_Costo numeric(18,0),
   UFechaCreacion timestamp,
   UPuntajeTotal numeric(17,6),
   Recetas_AptoCeliacos smallint,
   Recetas_AptoDiabeticos smallint,
   Recetas_AptoVegetarianos smallint,
   Recetas_AptoVeganos smallint,
   UIdMomentoDia integer REFERENCES MomentosDias(UIdMomentoDia),
   UIdEstacion integer REFERENCES Estaciones(UIdEstacion),
   Recetas_Foto bytea
);
CREATE TABLE IF NOT EXISTS RecetasIngredientes (
   UIdReceta integer REFERENCES Recetas(UIdReceta),
   UIdIngrediente integer,
   PRIMARY KEY (UIdReceta, UIdIngrediente)
);
CREATE TABLE IF NOT EXISTS PasosReceta (
   UIdPasoReceta serial PRIMARY KEY,
   UIdReceta integer REFERENCES Recetas(UIdReceta)
);
