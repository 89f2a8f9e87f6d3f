// Stand-in for the runtime library that src/ imports (no registry serves it): the web page base
// class that the host calls, written from what the page calls, not the real library.
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;

namespace GeneXus.Http
{
   public abstract class GXDataArea : IHttpHandler
   {
      public GxContext context;
      protected bool IsMain;
      private string[] pars;
      private int parIndex;
      private readonly Dictionary<string, string> eventMetadata = new Dictionary<string, string>( );

      public bool IsReusable
      {
         get { return false; }
      }

      public msglist GX_msglist
      {
         get { return context.GX_msglist; }
      }

      public void ProcessRequest( HttpContext httpContext )
      {
         context.Begin( httpContext ) ;
         if ( SupportAjaxEvent( ) )
         {
            InitializeDynEvents( ) ;
         }
         // A request that fails midway leaves no transaction, nor the lock of a row, open.
         try
         {
            webExecute( ) ;
         }
         finally
         {
            context.CloseConnections( ) ;
         }
      }

      public abstract void webExecute( );

      public abstract void initialize( );

      public abstract void initialize_properties( );

      public abstract void cleanup( );

      public abstract bool SupportAjaxEvent( );

      public abstract void InitializeDynEvents( );

      protected void setEventMetadata( string eventName, string metadata )
      {
         string before;
         eventMetadata.TryGetValue( eventName, out before ) ;
         eventMetadata[eventName] = before + metadata;
      }

      // The URL's parameters: recetas.aspx?INS,0 gives "INS", then "0", then "".
      protected string GetNextPar( )
      {
         if ( pars == null )
         {
            pars = context.HttpContext.Request.Url.Query.TrimStart( '?' ).Split( ',' ) ;
         }
         return parIndex < pars.Length ? HttpUtility.UrlDecode( pars[parIndex++] ) : "";
      }

      // A posted value; for a posted file, the path under the site where it was saved.
      protected string cgiGet( string name )
      {
         HttpPostedFile file = context.HttpContext.Request.Files[name];
         if ( file != null && file.ContentLength > 0 )
         {
            string path = context.BlobPath( ".tmp" );
            file.SaveAs( path ) ;
            return path;
         }
         return context.HttpContext.Request.Form[name] ?? "";
      }

      protected string CGIGetFileName( string name )
      {
         HttpPostedFile file = context.HttpContext.Request.Files[name];
         return file == null ? "" : Path.GetFileNameWithoutExtension( file.FileName );
      }

      protected string CGIGetFileType( string name )
      {
         HttpPostedFile file = context.HttpContext.Request.Files[name];
         return file == null ? "" : Path.GetExtension( file.FileName ).TrimStart( '.' );
      }

      protected string GetSecureSignedToken( string cmpCtx, string value, GxContext ctx )
      {
         return GXUtil.GetEncryptedHash( value, Decrypt64( ctx.GetCookie( "GX_SESSION_ID" ), Crypto.GetServerKey( ) ) );
      }

      protected string Decrypt64( string value, string key )
      {
         return Crypto.Decrypt64( value, key );
      }

      protected bool isOutputEnabled( )
      {
         return context.OutputEnabled;
      }

      protected void enableOutput( )
      {
         context.OutputEnabled = true;
      }

      protected void disableOutput( )
      {
         context.OutputEnabled = false;
      }

      protected void enableJsOutput( )
      {
         context.JsOutputEnabled = true;
      }

      protected void disableJsOutput( )
      {
         context.JsOutputEnabled = false;
      }

      protected void AddStyleSheetFile( string name, string query )
      {
         context.WriteHtmlText( "<link rel=\"stylesheet\" type=\"text/css\" href=\"" + name + query + "\">" ) ;
      }

      protected void AddThemeStyleSheetFile( string prefix, string name, string query )
      {
         AddStyleSheetFile( prefix + name, query ) ;
      }

      // Changes whenever the page is built again, so browsers fetch the files anew.
      protected string GetCacheInvalidationToken( )
      {
         return File.GetLastWriteTimeUtc( GetType( ).Assembly.Location ).Ticks.ToString( );
      }

      protected void flushBuffer( )
      {
         context.HttpContext.Response.Flush( ) ;
      }
   }
}
