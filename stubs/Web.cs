// Stand-in for the runtime library that src/ imports (no registry serves it): the web form and the
// HTML helpers that the page draws with, written from what the page calls.
using System.Collections.Generic;
using System.Web;
using GeneXus.Application;

namespace GeneXus.Http
{
   public class GXWebForm
   {
      public string Internalname = "";
      public string Headerrawhtml = "";
      public string Background = "";
      public string Caption = "";
      public int Textcolor;
      public int Backcolor;
      public GxStringCollection Jscriptsrc = new GxStringCollection( );
   }

   // Numbered from 1.
   public class GxStringCollection
   {
      private readonly List<string> items = new List<string>( );

      public int Count
      {
         get { return items.Count; }
      }

      public string Item( int index )
      {
         return items[index - 1];
      }
   }

   public static class GxWebStd
   {
      // An answer that no cache keeps (expires 0).
      public static void set_html_headers( GxContext context, int expires, string lastModified, string etag )
      {
         if ( expires == 0 )
         {
            context.HttpContext.Response.Cache.SetCacheability( HttpCacheability.NoCache ) ;
         }
      }

      public static void gx_msg_list( GxContext context )
      {
         context.WriteHtmlText( "<div id=\"gxErrorViewer\">" ) ;
         foreach ( string[] item in context.GX_msglist.items )
         {
            context.WriteHtmlText( "<div class=\"gx-message gx-message-" + ( item[2] == "0" ? "info" : "error" ) + "\" data-att=\"" + Encode( item[3] ) + "\">" + HttpUtility.HtmlEncode( item[1] ) + "</div>" ) ;
         }
         context.WriteHtmlText( "</div>" ) ;
      }

      public static void gx_hidden_field( GxContext context, string name, string value )
      {
         context.WriteHtmlText( "<input type=\"hidden\" name=\"" + name + "\" id=\"" + name + "\" value=\"" + Encode( value ) + "\">" ) ;
      }

      // A field that is not enabled is read-only: it still posts its value.
      public static void gx_single_line_edit( GxContext context, string name, string caption, string value, int enabled )
      {
         context.WriteHtmlText( "<p><label for=\"" + name + "\">" + HttpUtility.HtmlEncode( caption ) + "</label> <input type=\"text\" name=\"" + name + "\" id=\"" + name + "\" value=\"" + Encode( value ) + "\"" + ( enabled == 0 ? " readonly" : "" ) + "></p>" ) ;
      }

      // The image at its URL, if any, and a file input for a new one.
      public static void gx_blob_field( GxContext context, string name, string caption, string url, int enabled )
      {
         context.WriteHtmlText( "<p><label for=\"" + name + "\">" + HttpUtility.HtmlEncode( caption ) + "</label> " + ( url == "" ? "" : "<img id=\"" + name + "_img\" src=\"" + Encode( url ) + "\" alt=\"\"> " ) + "<input type=\"file\" name=\"" + name + "\" id=\"" + name + "\"" + ( enabled == 0 ? " disabled" : "" ) + "></p>" ) ;
      }

      // A button posts the form with its event in _EventName.
      public static void gx_button_ctrl( GxContext context, string name, string caption, string eventName, int visible, int enabled )
      {
         if ( visible != 0 )
         {
            context.WriteHtmlText( "<button type=\"submit\" name=\"_EventName\" id=\"" + name + "\" value=\"" + eventName + "\"" + ( enabled == 0 ? " disabled" : "" ) + ">" + HttpUtility.HtmlEncode( caption ) + "</button> " ) ;
         }
      }

      private static string Encode( string value )
      {
         return HttpUtility.HtmlAttributeEncode( value ?? "" );
      }
   }
}
