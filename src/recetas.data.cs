using System;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of data store DATASTORE1, by the number that the page passes to execute; each
   /// one's buffer row in initialize() takes its columns in the order of its SELECT.
   /// </summary>
   public class recetas__datastore1 : IDataStoreHelper
   {
      private const String RecetasRow = "SELECT UIdReceta, Recetas_Email, UTitulo, Recetas_Descripcion, UDificultad, UTiempoPreparacion, UCantPlatos, UCantCalorias, Recetas_Costo, UFechaCreacion, UPuntajeTotal, Recetas_AptoCeliacos, Recetas_AptoDiabeticos, Recetas_AptoVegetarianos, Recetas_AptoVeganos, UIdMomentoDia, UIdEstacion, Recetas_Foto FROM Recetas WHERE UIdReceta = @p1";
      private const String MomentoDia = "SELECT UIdMomentoDia FROM MomentosDias WHERE UIdMomentoDia = @p1";
      private const String Estacion = "SELECT UIdEstacion FROM Estaciones WHERE UIdEstacion = @p1";

      public String getDataStoreName( )
      {
         return "DATASTORE1";
      }

      public String[] getCursors( )
      {
         return new String[] {
            RecetasRow + " FOR UPDATE NOWAIT",
            RecetasRow,
            MomentoDia,
            Estacion,
            RecetasRow,
            MomentoDia,
            Estacion,
            "SELECT UIdReceta FROM Recetas WHERE UIdReceta = @p1",
            "SELECT UIdReceta FROM Recetas WHERE UIdReceta > @p1 ORDER BY UIdReceta",
            "SELECT UIdReceta FROM Recetas WHERE UIdReceta < @p1 ORDER BY UIdReceta DESC",
            "INSERT INTO Recetas(Recetas_Email, UTitulo, Recetas_Descripcion, UDificultad, UTiempoPreparacion, Recetas_Foto, UCantPlatos, UCantCalorias, Recetas_Costo, UFechaCreacion, UPuntajeTotal, Recetas_AptoCeliacos, Recetas_AptoDiabeticos, Recetas_AptoVegetarianos, Recetas_AptoVeganos, UIdMomentoDia, UIdEstacion) VALUES(@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17) RETURNING UIdReceta",
            "UPDATE Recetas SET Recetas_Email=@p1, UTitulo=@p2, Recetas_Descripcion=@p3, UDificultad=@p4, UTiempoPreparacion=@p5, UCantPlatos=@p6, UCantCalorias=@p7, Recetas_Costo=@p8, UFechaCreacion=@p9, UPuntajeTotal=@p10, Recetas_AptoCeliacos=@p11, Recetas_AptoDiabeticos=@p12, Recetas_AptoVegetarianos=@p13, Recetas_AptoVeganos=@p14, UIdMomentoDia=@p15, UIdEstacion=@p16 WHERE UIdReceta = @p17",
            "UPDATE Recetas SET Recetas_Foto=@p1 WHERE UIdReceta = @p2",
            "DELETE FROM Recetas WHERE UIdReceta = @p1",
            "SELECT UIdReceta, UIdIngrediente FROM RecetasIngredientes WHERE UIdReceta = @p1 ORDER BY UIdReceta, UIdIngrediente LIMIT 1",
            "SELECT UIdPasoReceta, UIdReceta FROM PasosReceta WHERE UIdReceta = @p1 ORDER BY UIdPasoReceta LIMIT 1",
            "SELECT UIdReceta FROM Recetas ORDER BY UIdReceta",
            MomentoDia,
            Estacion
         };
      }

      /// <summary>
      /// The values become @p1, @p2... in the order the page passes them; a null flag stands just
      /// before the photo that it belongs to, and the two make one parameter.
      /// </summary>
      public void setParameters( int cursor, FieldSetter stmt, Object[] parms )
      {
         int index = 0;
         for ( int i = 0 ; i < parms.Length ; i++ )
         {
            if ( parms[i] is bool )
            {
               stmt.SetParameterBlob( ++index, (String)(parms[i+1]), (bool)(parms[i]));
               i = i+1;
            }
            else
            {
               stmt.SetParameter( ++index, parms[i]);
            }
         }
      }

      /// <summary>
      /// Each column goes into slot 0 of its buffer, in the buffers' order; a bool buffer is the
      /// null flag of the column before it, not a column of its own.
      /// </summary>
      public void getResults( int cursor, FieldGetter rslt, Object[] buf )
      {
         int column = 0;
         foreach ( Array buffer in buf )
         {
            if ( buffer is bool[] )
            {
               buffer.SetValue( rslt.wasNull( column), 0);
            }
            else
            {
               column = column+1;
               buffer.SetValue( rslt.getValue( column, buffer.GetType( ).GetElementType( )), 0);
            }
         }
      }
   }

   /// <summary>
   /// Data store DEFAULT: this page runs no cursor on it.
   /// </summary>
   public class recetas__default : IDataStoreHelper
   {
      public String getDataStoreName( )
      {
         return "DEFAULT";
      }

      public String[] getCursors( )
      {
         return new String[] {};
      }

      public void setParameters( int cursor, FieldSetter stmt, Object[] parms )
      {
      }

      public void getResults( int cursor, FieldGetter rslt, Object[] buf )
      {
      }
   }

}
