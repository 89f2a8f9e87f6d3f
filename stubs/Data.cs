// Stand-in for the runtime library that src/ imports (no registry serves it): the data stores and
// the cursors that run a helper's SQL on PostgreSQL through Npgsql, written from what the page calls.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using GeneXus.Application;
using Npgsql;
using NpgsqlTypes;

namespace GeneXus.Data.NTier
{
   // What a page's data store class tells: its data store, the SQL of each cursor (parameters
   // @p1, @p2...), how the page's values become parameters and how a row fills the buffers.
   public interface IDataStoreHelper
   {
      string getDataStoreName( );

      string[] getCursors( );

      void setParameters( int cursor, FieldSetter stmt, Object[] parms );

      void getResults( int cursor, FieldGetter rslt, Object[] buf );
   }

   public class FieldSetter
   {
      private readonly GxContext context;
      private readonly NpgsqlCommand command;

      internal FieldSetter( GxContext context, NpgsqlCommand command )
      {
         this.context = context;
         this.command = command;
      }

      public void SetParameter( int index, Object value )
      {
         command.Parameters.AddWithValue( "p" + index, value ?? DBNull.Value ) ;
      }

      // A blob parameter is the path of the file of the blobs folder whose bytes are stored.
      public void SetParameterBlob( int index, string path, bool isNull )
      {
         bool none = isNull || string.IsNullOrWhiteSpace( path );
         command.Parameters.AddWithValue( "p" + index, NpgsqlDbType.Bytea, none ? (Object)DBNull.Value : File.ReadAllBytes( context.BlobFile( path ) ) ) ;
      }
   }

   public class FieldGetter
   {
      private readonly GxContext context;
      private readonly Object[] row;

      internal FieldGetter( GxContext context, Object[] row )
      {
         this.context = context;
         this.row = row;
      }

      // Column 1 is the first. A blob is written to a file under the site, and its path returned.
      public Object getValue( int column, Type type )
      {
         Object value = row[column - 1];
         if ( value is DBNull )
         {
            return type == typeof( string ) ? "" : Activator.CreateInstance( type );
         }
         byte[] bytes = value as byte[];
         if ( bytes != null )
         {
            string path = context.BlobPath( ".tmp" );
            File.WriteAllBytes( path, bytes ) ;
            return path;
         }
         return Convert.ChangeType( value, type, CultureInfo.InvariantCulture );
      }

      public bool wasNull( int column )
      {
         return row[column - 1] is DBNull;
      }
   }

   public class DataStoreProvider
   {
      private readonly GxContext context;
      private readonly IDataStoreHelper helper;
      private readonly Object[][] buffers;
      private readonly string[] cursors;
      private readonly List<Object[]>[] rows;
      private readonly int[] position;
      private readonly int[] status;

      public DataStoreProvider( GxContext context, IDataStoreHelper helper, Object[][] buffers )
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors( );
         rows = new List<Object[]>[cursors.Length];
         position = new int[cursors.Length];
         status = new int[cursors.Length];
      }

      // A query reads its rows and puts the first into the cursor's buffers.
      public void execute( int cursor, Object[] parms )
      {
         GxDataStore dataStore = context.GetDataStore( helper.getDataStoreName( ) );
         rows[cursor] = new List<Object[]>( );
         position[cursor] = -1;
         status[cursor] = 0;
         try
         {
            using ( NpgsqlCommand command = dataStore.Command( cursors[cursor] ) )
            {
               helper.setParameters( cursor, new FieldSetter( context, command ), parms ) ;
               using ( NpgsqlDataReader reader = command.ExecuteReader( ) )
               {
                  while ( reader.Read( ) )
                  {
                     Object[] row = new Object[reader.FieldCount];
                     reader.GetValues( row ) ;
                     rows[cursor].Add( row ) ;
                  }
                  if ( reader.FieldCount > 0 )
                  {
                     readNext( cursor ) ;
                  }
               }
            }
         }
         catch ( PostgresException e ) when ( e.SqlState == "55P03" )
         {
            // The row is locked. The failed statement ended the transaction, which is rolled back.
            dataStore.Rollback( ) ;
            status[cursor] = 103;
         }
      }

      public void readNext( int cursor )
      {
         position[cursor]++;
         if ( position[cursor] < rows[cursor].Count )
         {
            status[cursor] = 0;
            helper.getResults( cursor, new FieldGetter( context, rows[cursor][position[cursor]] ), buffers[cursor] ) ;
         }
         else
         {
            status[cursor] = 101;
         }
      }

      // 0: a row; 101: no row; 103: the row is locked.
      public int getStatus( int cursor )
      {
         return status[cursor];
      }

      public void close( int cursor )
      {
         rows[cursor] = null;
      }
   }

   // One data store: its connection and the transaction of the request, begun at its first statement.
   public class GxDataStore
   {
      private readonly string connectionString;
      private NpgsqlConnection connection;
      private NpgsqlTransaction transaction;
      public SmartCacheProvider SmartCacheProvider;

      internal GxDataStore( string name, string connectionString )
      {
         this.connectionString = connectionString;
         SmartCacheProvider = new SmartCacheProvider( name );
      }

      internal NpgsqlCommand Command( string sql )
      {
         if ( connection == null )
         {
            connection = new NpgsqlConnection( connectionString );
            connection.Open( ) ;
         }
         if ( transaction == null )
         {
            transaction = connection.BeginTransaction( );
         }
         return new NpgsqlCommand( sql, connection, transaction );
      }

      internal void Commit( )
      {
         if ( transaction != null )
         {
            transaction.Commit( ) ;
            transaction = null;
         }
      }

      internal void Rollback( )
      {
         if ( transaction != null )
         {
            transaction.Rollback( ) ;
            transaction = null;
         }
      }

      internal void Close( )
      {
         Rollback( ) ;
         if ( connection != null )
         {
            connection.Close( ) ;
            connection = null;
         }
      }
   }

   // Records when each table of a data store was last updated.
   public class SmartCacheProvider
   {
      private static readonly ConcurrentDictionary<string, DateTime> updated = new ConcurrentDictionary<string, DateTime>( );
      private readonly string dataStoreName;

      internal SmartCacheProvider( string dataStoreName )
      {
         this.dataStoreName = dataStoreName;
      }

      public void SetUpdated( string table )
      {
         updated[dataStoreName + "." + table] = DateTime.UtcNow;
      }
   }
}
