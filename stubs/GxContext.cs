// Stand-in for the runtime library that src/ imports (no registry serves it): the context of one
// request, its messages, its Ajax record and its web session, written from what the page calls.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Web;
using System.Web.SessionState;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Utils;

namespace GeneXus.Application
{
   public class GxContext
   {
      private static readonly Dictionary<string, string> messages = new Dictionary<string, string>
      {
         { "GXM_badnum", "Número no válido" },
         { "GXM_baddatetime", "Fecha u hora no válida en {0}" },
         { "GXM_noinsert", "El registro no existe" },
         { "GXM_getbeforeupd", "Debe leer el registro antes de modificarlo" },
         { "GXM_getbeforedlt", "Debe leer el registro antes de eliminarlo" },
         { "GXM_recdeleted", "El registro fue eliminado por otro usuario" },
         { "GXM_lock", "El registro {0} está bloqueado por otro usuario" },
         { "GXM_waschg", "El registro {0} fue modificado por otro usuario" },
         { "GXM_sucadded", "Los datos fueron agregados" },
         { "GXM_sucupdated", "Los datos fueron modificados" },
         { "GXM_sucdeleted", "Los datos fueron eliminados" },
         { "GXM_unexp", "Error inesperado" },
         { "GXM_del", "No se puede eliminar: hay datos que lo usan en {0}" },
         { "GXM_norectobrow", "No hay más registros para recorrer" },
      };

      private readonly Dictionary<string, GxDataStore> dataStores = new Dictionary<string, GxDataStore>( );
      private string theme = "";
      public LocalUtil localUtil = new LocalUtil( );
      public HttpAjaxContext httpAjaxContext = new HttpAjaxContext( );
      public msglist GX_msglist = new msglist( );
      public GxWebResponse GX_webresponse;
      public int nUserReturn;
      public int wbGlbDoneStart;
      internal bool OutputEnabled = true;
      internal bool JsOutputEnabled = true;

      public GxContext( )
      {
         GX_webresponse = new GxWebResponse( this );
      }

      public HttpContext HttpContext { get; private set; }

      // Binds the request. A browser without a GX_SESSION_ID cookie gets a new random key, which
      // the cookie holds encrypted with the server key; this request already sees it.
      internal void Begin( HttpContext httpContext )
      {
         HttpContext = httpContext;
         if ( Crypto.Decrypt64( GetCookie( "GX_SESSION_ID" ), Crypto.GetServerKey( ) ) == "" )
         {
            byte[] key = new byte[16];
            using ( RandomNumberGenerator random = RandomNumberGenerator.Create( ) )
            {
               random.GetBytes( key ) ;
            }
            HttpCookie cookie = new HttpCookie( "GX_SESSION_ID", Crypto.Encrypt64( BitConverter.ToString( key ).Replace( "-", "" ), Crypto.GetServerKey( ) ) );
            cookie.HttpOnly = true;
            httpContext.Response.Cookies.Add( cookie ) ;
            httpContext.Request.Cookies.Set( cookie ) ;
         }
      }

      public GxDataStore GetDataStore( string name )
      {
         GxDataStore dataStore;
         if ( ! dataStores.TryGetValue( name, out dataStore ) )
         {
            dataStore = new GxDataStore( name, ConfigurationManager.ConnectionStrings[name].ConnectionString );
            dataStores[name] = dataStore;
         }
         return dataStore;
      }

      public void CommitDataStores( )
      {
         foreach ( GxDataStore dataStore in dataStores.Values )
         {
            dataStore.Commit( ) ;
         }
      }

      public void RollbackDataStores( )
      {
         foreach ( GxDataStore dataStore in dataStores.Values )
         {
            dataStore.Rollback( ) ;
         }
      }

      public void CloseConnections( )
      {
         foreach ( GxDataStore dataStore in dataStores.Values )
         {
            dataStore.Close( ) ;
         }
      }

      /// <summary>
      /// The language argument is ignored in this stub, which always answers from its one Spanish
      /// table; the GeneXus runtime looks the message up in the language it is given.
      /// </summary>
      public string GetMessage( string id, string language )
      {
         return GetMessage( id, new object[] { } );
      }

      public string GetMessage( string id, object[] args )
      {
         string text;
         return messages.TryGetValue( id, out text ) ? string.Format( text, args ) : id;
      }

      public string GetRequestMethod( )
      {
         return HttpContext.Request.HttpMethod;
      }

      public string GetCookie( string name )
      {
         HttpCookie cookie = HttpContext.Request.Cookies[name];
         return cookie == null ? "" : cookie.Value ?? "";
      }

      public void WriteHtmlText( string text )
      {
         if ( OutputEnabled )
         {
            HttpContext.Response.Write( text ) ;
         }
      }

      // Tells whether the type changed.
      public bool ResponseContentType( string type )
      {
         bool changed = HttpContext.Response.ContentType != type;
         HttpContext.Response.ContentType = type;
         return changed;
      }

      public bool isSpaRequest( )
      {
         return HttpContext.Request.Headers["X-SPA-REQUEST"] != null;
      }

      public void AddJavascriptSource( string name, string query, bool deferred )
      {
         if ( JsOutputEnabled )
         {
            WriteHtmlText( "<script src=\"" + name + query + "\"" + ( deferred ? " defer" : "" ) + "></script>" ) ;
         }
      }

      public string GetTheme( )
      {
         return theme;
      }

      public void SetDefaultTheme( string name )
      {
         theme = name;
      }

      public string GetBuildNumber( int buildNumber )
      {
         return buildNumber.ToString( );
      }

      public string GetPhysicalPath( )
      {
         return HttpContext.Request.PhysicalApplicationPath;
      }

      public GxWebSession GetSession( )
      {
         return new GxWebSession( HttpContext.Session );
      }

      // A new file under the site's blobs folder, for an upload or a blob read back.
      internal string BlobPath( string extension )
      {
         string folder = Path.Combine( GetPhysicalPath( ), "blobs" );
         Directory.CreateDirectory( folder ) ;
         return Path.Combine( folder, Guid.NewGuid( ).ToString( "N" ) + extension );
      }

      // The file of the blobs folder that a path names: only its file name is taken, so no path
      // leads out of the folder.
      internal string BlobFile( string path )
      {
         return Path.Combine( GetPhysicalPath( ), "blobs", Path.GetFileName( path ) );
      }

      // The URL, relative to the site, of a file under the site.
      public string PathToRelativeUrl( string path )
      {
         string root = GetPhysicalPath( );
         return path.StartsWith( root ) ? path.Substring( root.Length ).Replace( '\\', '/' ) : path;
      }

      internal static string Json( string text )
      {
         return "\"" + string.Concat( ( text ?? "" ).Select( c => c == '"' || c == '\\' ? "\\" + c : c < ' ' ? "\\u" + ( (int)c ).ToString( "x4" ) : c.ToString( ) ) ) + "\"";
      }
   }

   public class GxWebResponse
   {
      private readonly GxContext context;

      public GxWebResponse( GxContext context )
      {
         this.context = context;
      }

      public void AddString( string text )
      {
         context.WriteHtmlText( text ) ;
      }
   }

   public class GxWebSession
   {
      private readonly HttpSessionState session;

      public GxWebSession( HttpSessionState session )
      {
         this.session = session;
      }

      public string Get( string name )
      {
         return session[name] as string ?? "";
      }
   }

   // What the page assigns for the client, recorded by name.
   public class HttpAjaxContext
   {
      private readonly Dictionary<string, string> values = new Dictionary<string, string>( );

      public void ajax_rsp_assign_attri( string cmpContext, bool sendAjax, string name, string value )
      {
         values[name] = value;
      }

      public void ajax_rsp_assign_prop( string cmpContext, bool sendAjax, string control, string property, string value, bool sendAjaxProperty )
      {
         values[control + "." + property] = value;
      }

      public string ajax_rsp_get_hiddens( )
      {
         return "{" + string.Join( ",", values.Select( v => GxContext.Json( v.Key ) + ":" + GxContext.Json( v.Value ) ) ) + "}";
      }
   }

   public class msglist
   {
      internal readonly List<string[]> items = new List<string[]>( );
      public int DisplayMode;

      public void addItem( string text, int type, string att )
      {
         addItem( text, "", type, att ) ;
      }

      public void addItem( string text, string id, int type, string att )
      {
         items.Add( new string[] { id, text, type.ToString( ), att } ) ;
      }

      public void addItem( string text, string id, int type, string att, bool endTrn )
      {
         addItem( text, id, type, att ) ;
      }

      public string ToJavascriptSource( )
      {
         return "[" + string.Join( ",", items.Select( i => "{\"id\":" + GxContext.Json( i[0] ) + ",\"text\":" + GxContext.Json( i[1] ) + ",\"type\":" + i[2] + ",\"att\":" + GxContext.Json( i[3] ) + "}" ) ) + "]";
      }
   }
}
