#pragma warning disable 162
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.DataAccess;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class recetas : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Runs E11072 and assign_properties_default, then on a POST fills every field from the
      /// request. Otherwise it chooses the mode and loads the record. A failed field check does not
      /// stop parsing: the remaining fields are still read, and AnyError and wbErr stay set.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // E11072 runs while wbGlbDoneStart is 0, and the flag is set to 1 as soon as it returns,
         // so anything that reads the flag can tell the two phases apart.
         context.wbGlbDoneStart = 0;
         E11072 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // Parsing and loading happen only while no error has been recorded. Once AnyError is
         // nonzero at this point, the method ends without touching the fields.
         if ( AnyError == 0 )
         {
            // A POST means the page is being submitted, so values come from the request. Any other
            // method takes the else branch, which works from URL parameters and the current mode
            // instead.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               // UIdReceta gets no range check, unlike the fields below. The decimal from CToN is
               // cast to int, which drops any fraction, so a parsed 12.7 becomes 12.
               A1UIdReceta = (int)(context.localUtil.CToN( cgiGet( edtUIdReceta_Internalname), ",", "."));
               // Sends the value back as Str(value, 9, 0) with the leading padding trimmed. Every
               // parsed attribute below is echoed the same way, using its own width.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1UIdReceta", StringUtil.LTrim( StringUtil.Str( A1UIdReceta, 9, 0)));
               A9Recetas_Email = cgiGet( edtRecetas_Email_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A9Recetas_Email", A9Recetas_Email);
               A17UTitulo = cgiGet( edtUTitulo_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A17UTitulo", A17UTitulo);
               A18Recetas_Descripcion = cgiGet( edtRecetas_Descripcion_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A18Recetas_Descripcion", A18Recetas_Descripcion);
               // Integer fields must lie in 0..999999999. The posted text is parsed once for each
               // bound and parsed again on success. For example, -5 fails the lower bound, so
               // GXM_badnum is added for UIDMOMENTODIA and the attribute becomes 0.
               if ( ( context.localUtil.CToN( cgiGet( edtUIdMomentoDia_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUIdMomentoDia_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
               {
                  // The third argument names the field the message belongs to. Focus then moves to
                  // that field's control and is echoed, so the client knows where to put the
                  // cursor.
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UIDMOMENTODIA");
                  AnyError = 1;
                  GX_FocusControl = edtUIdMomentoDia_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  // wbErr and AnyError are both set. AnyError stays 1 for the rest of the request,
                  // because nothing in this method clears it.
                  wbErr = true;
                  // The rejected input is not kept. The attribute is zeroed, and the zero is
                  // echoed so the client shows 0 instead of the bad text.
                  A7UIdMomentoDia = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A7UIdMomentoDia", StringUtil.LTrim( StringUtil.Str( A7UIdMomentoDia, 9, 0)));
               }
               else
               {
                  A7UIdMomentoDia = (int)(context.localUtil.CToN( cgiGet( edtUIdMomentoDia_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A7UIdMomentoDia", StringUtil.LTrim( StringUtil.Str( A7UIdMomentoDia, 9, 0)));
               }
               // Same 0..999999999 check for UIdEstacion. GX_FocusControl is overwritten on each
               // failure, so when several fields fail, focus lands on the last one checked.
               if ( ( context.localUtil.CToN( cgiGet( edtUIdEstacion_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUIdEstacion_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UIDESTACION");
                  AnyError = 1;
                  GX_FocusControl = edtUIdEstacion_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A5UIdEstacion = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A5UIdEstacion", StringUtil.LTrim( StringUtil.Str( A5UIdEstacion, 9, 0)));
               }
               else
               {
                  A5UIdEstacion = (int)(context.localUtil.CToN( cgiGet( edtUIdEstacion_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A5UIdEstacion", StringUtil.LTrim( StringUtil.Str( A5UIdEstacion, 9, 0)));
               }
               // Same range check for UDificultad, with the same zero fallback and focus move.
               if ( ( context.localUtil.CToN( cgiGet( edtUDificultad_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUDificultad_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UDIFICULTAD");
                  AnyError = 1;
                  GX_FocusControl = edtUDificultad_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A19UDificultad = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A19UDificultad", StringUtil.LTrim( StringUtil.Str( A19UDificultad, 9, 0)));
               }
               else
               {
                  A19UDificultad = (int)(context.localUtil.CToN( cgiGet( edtUDificultad_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A19UDificultad", StringUtil.LTrim( StringUtil.Str( A19UDificultad, 9, 0)));
               }
               // Same range check for UTiempoPreparacion.
               if ( ( context.localUtil.CToN( cgiGet( edtUTiempoPreparacion_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUTiempoPreparacion_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UTIEMPOPREPARACION");
                  AnyError = 1;
                  GX_FocusControl = edtUTiempoPreparacion_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A20UTiempoPreparacion = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A20UTiempoPreparacion", StringUtil.LTrim( StringUtil.Str( A20UTiempoPreparacion, 9, 0)));
               }
               else
               {
                  A20UTiempoPreparacion = (int)(context.localUtil.CToN( cgiGet( edtUTiempoPreparacion_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A20UTiempoPreparacion", StringUtil.LTrim( StringUtil.Str( A20UTiempoPreparacion, 9, 0)));
               }
               // The photo field is taken as posted, with no check. n21Recetas_Foto is its null
               // flag: it is cleared first, then set to true when the right-trimmed value is
               // empty, so a blank field counts as null.
               A21Recetas_Foto = cgiGet( edtRecetas_Foto_Internalname);
               n21Recetas_Foto = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A21Recetas_Foto", A21Recetas_Foto);
               n21Recetas_Foto = (String.IsNullOrEmpty(StringUtil.RTrim( A21Recetas_Foto)) ? true : false);
               // Same 0..999999999 check for UCantPlatos.
               if ( ( context.localUtil.CToN( cgiGet( edtUCantPlatos_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUCantPlatos_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UCANTPLATOS");
                  AnyError = 1;
                  GX_FocusControl = edtUCantPlatos_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A22UCantPlatos = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A22UCantPlatos", StringUtil.LTrim( StringUtil.Str( A22UCantPlatos, 9, 0)));
               }
               else
               {
                  A22UCantPlatos = (int)(context.localUtil.CToN( cgiGet( edtUCantPlatos_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A22UCantPlatos", StringUtil.LTrim( StringUtil.Str( A22UCantPlatos, 9, 0)));
               }
               // Same 0..999999999 check for UCantCalorias.
               if ( ( context.localUtil.CToN( cgiGet( edtUCantCalorias_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUCantCalorias_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UCANTCALORIAS");
                  AnyError = 1;
                  GX_FocusControl = edtUCantCalorias_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A23UCantCalorias = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A23UCantCalorias", StringUtil.LTrim( StringUtil.Str( A23UCantCalorias, 9, 0)));
               }
               else
               {
                  A23UCantCalorias = (int)(context.localUtil.CToN( cgiGet( edtUCantCalorias_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A23UCantCalorias", StringUtil.LTrim( StringUtil.Str( A23UCantCalorias, 9, 0)));
               }
               // Costo allows up to eighteen nines, is held as a long and is echoed eighteen
               // digits wide. The cast to long drops any fraction in the same way as the int
               // casts.
               if ( ( context.localUtil.CToN( cgiGet( edtRecetas_Costo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtRecetas_Costo_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "RECETAS_COSTO");
                  AnyError = 1;
                  GX_FocusControl = edtRecetas_Costo_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A24Recetas_Costo = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A24Recetas_Costo", StringUtil.LTrim( StringUtil.Str( A24Recetas_Costo, 18, 0)));
               }
               else
               {
                  A24Recetas_Costo = (long)(context.localUtil.CToN( cgiGet( edtRecetas_Costo_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A24Recetas_Costo", StringUtil.LTrim( StringUtil.Str( A24Recetas_Costo, 18, 0)));
               }
               // VCDateTime returns 0 when the posted text does not pass its date-time check. The
               // message then carries the field label "UFecha Creacion" as its parameter, and the
               // attribute falls back to DateTime.MinValue.
               if ( context.localUtil.VCDateTime( cgiGet( edtUFechaCreacion_Internalname), 2, 0) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"UFecha Creacion"}), 1, "UFECHACREACION");
                  AnyError = 1;
                  GX_FocusControl = edtUFechaCreacion_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A25UFechaCreacion = DateTime.MinValue;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A25UFechaCreacion", context.localUtil.TToC( A25UFechaCreacion, 10, 8, 0, 3, "/", ":", " "));
               }
               else
               {
                  // On success the text is converted with CToT and echoed back through TToC. The
                  // client therefore receives the server's formatting, not the raw input.
                  A25UFechaCreacion = context.localUtil.CToT( cgiGet( edtUFechaCreacion_Internalname));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A25UFechaCreacion", context.localUtil.TToC( A25UFechaCreacion, 10, 8, 0, 3, "/", ":", " "));
               }
               // The upper bound is a decimal built from its raw parts with scale 6, which matches
               // the six decimals this field is echoed with.
               if ( ( context.localUtil.CToN( cgiGet( edtUPuntajeTotal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUPuntajeTotal_Internalname), ",", ".") > (new decimal(1569325055, 23283064,0,false,(byte)(6)))) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UPUNTAJETOTAL");
                  AnyError = 1;
                  GX_FocusControl = edtUPuntajeTotal_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A26UPuntajeTotal = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A26UPuntajeTotal", StringUtil.LTrim( StringUtil.Str( A26UPuntajeTotal, 18, 6)));
               }
               else
               {
                  // There is no cast here, so UPuntajeTotal keeps its fraction, unlike the integer
                  // fields.
                  A26UPuntajeTotal = context.localUtil.CToN( cgiGet( edtUPuntajeTotal_Internalname), ",", ".");
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A26UPuntajeTotal", StringUtil.LTrim( StringUtil.Str( A26UPuntajeTotal, 18, 6)));
               }
               // The Apto fields accept only 0..9 and are stored as short. They are echoed with
               // Str(value, 1, 0), one character wide, so there is no padding to trim.
               if ( ( context.localUtil.CToN( cgiGet( edtRecetas_AptoCeliacos_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtRecetas_AptoCeliacos_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "RECETAS_APTOCELIACOS");
                  AnyError = 1;
                  GX_FocusControl = edtRecetas_AptoCeliacos_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A27Recetas_AptoCeliacos = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A27Recetas_AptoCeliacos", StringUtil.Str( (decimal)(A27Recetas_AptoCeliacos), 1, 0));
               }
               else
               {
                  A27Recetas_AptoCeliacos = (short)(context.localUtil.CToN( cgiGet( edtRecetas_AptoCeliacos_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A27Recetas_AptoCeliacos", StringUtil.Str( (decimal)(A27Recetas_AptoCeliacos), 1, 0));
               }
               // Same 0..9 check for AptoDiabeticos.
               if ( ( context.localUtil.CToN( cgiGet( edtRecetas_AptoDiabeticos_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtRecetas_AptoDiabeticos_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "RECETAS_APTODIABETICOS");
                  AnyError = 1;
                  GX_FocusControl = edtRecetas_AptoDiabeticos_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A28Recetas_AptoDiabeticos = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A28Recetas_AptoDiabeticos", StringUtil.Str( (decimal)(A28Recetas_AptoDiabeticos), 1, 0));
               }
               else
               {
                  A28Recetas_AptoDiabeticos = (short)(context.localUtil.CToN( cgiGet( edtRecetas_AptoDiabeticos_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A28Recetas_AptoDiabeticos", StringUtil.Str( (decimal)(A28Recetas_AptoDiabeticos), 1, 0));
               }
               // Same 0..9 check for AptoVegetarianos.
               if ( ( context.localUtil.CToN( cgiGet( edtRecetas_AptoVegetarianos_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtRecetas_AptoVegetarianos_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "RECETAS_APTOVEGETARIANOS");
                  AnyError = 1;
                  GX_FocusControl = edtRecetas_AptoVegetarianos_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A29Recetas_AptoVegetarianos = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A29Recetas_AptoVegetarianos", StringUtil.Str( (decimal)(A29Recetas_AptoVegetarianos), 1, 0));
               }
               else
               {
                  A29Recetas_AptoVegetarianos = (short)(context.localUtil.CToN( cgiGet( edtRecetas_AptoVegetarianos_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A29Recetas_AptoVegetarianos", StringUtil.Str( (decimal)(A29Recetas_AptoVegetarianos), 1, 0));
               }
               // Same 0..9 check for AptoVeganos.
               if ( ( context.localUtil.CToN( cgiGet( edtRecetas_AptoVeganos_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtRecetas_AptoVeganos_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "RECETAS_APTOVEGANOS");
                  AnyError = 1;
                  GX_FocusControl = edtRecetas_AptoVeganos_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A30Recetas_AptoVeganos = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A30Recetas_AptoVeganos", StringUtil.Str( (decimal)(A30Recetas_AptoVeganos), 1, 0));
               }
               else
               {
                  A30Recetas_AptoVeganos = (short)(context.localUtil.CToN( cgiGet( edtRecetas_AptoVeganos_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A30Recetas_AptoVeganos", StringUtil.Str( (decimal)(A30Recetas_AptoVeganos), 1, 0));
               }
               /* Read saved values. */
               Z1UIdReceta = (int)(context.localUtil.CToN( cgiGet( "Z1UIdReceta"), ",", "."));
               // The Z-prefixed values are posted copies kept from when the page was built, and
               // they are read with no range check. Z1UIdReceta is compared with A1UIdReceta
               // before the hash check.
               Z9Recetas_Email = cgiGet( "Z9Recetas_Email");
               Z19UDificultad = (int)(context.localUtil.CToN( cgiGet( "Z19UDificultad"), ",", "."));
               Z20UTiempoPreparacion = (int)(context.localUtil.CToN( cgiGet( "Z20UTiempoPreparacion"), ",", "."));
               Z22UCantPlatos = (int)(context.localUtil.CToN( cgiGet( "Z22UCantPlatos"), ",", "."));
               Z23UCantCalorias = (int)(context.localUtil.CToN( cgiGet( "Z23UCantCalorias"), ",", "."));
               Z24Recetas_Costo = (long)(context.localUtil.CToN( cgiGet( "Z24Recetas_Costo"), ",", "."));
               Z25UFechaCreacion = context.localUtil.CToT( cgiGet( "Z25UFechaCreacion"), 0);
               Z26UPuntajeTotal = context.localUtil.CToN( cgiGet( "Z26UPuntajeTotal"), ",", ".");
               Z27Recetas_AptoCeliacos = (short)(context.localUtil.CToN( cgiGet( "Z27Recetas_AptoCeliacos"), ",", "."));
               Z28Recetas_AptoDiabeticos = (short)(context.localUtil.CToN( cgiGet( "Z28Recetas_AptoDiabeticos"), ",", "."));
               Z29Recetas_AptoVegetarianos = (short)(context.localUtil.CToN( cgiGet( "Z29Recetas_AptoVegetarianos"), ",", "."));
               Z30Recetas_AptoVeganos = (short)(context.localUtil.CToN( cgiGet( "Z30Recetas_AptoVeganos"), ",", "."));
               Z7UIdMomentoDia = (int)(context.localUtil.CToN( cgiGet( "Z7UIdMomentoDia"), ",", "."));
               Z5UIdEstacion = (int)(context.localUtil.CToN( cgiGet( "Z5UIdEstacion"), ",", "."));
               /* Read variables values. */
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // Gx_mode read from "Mode" does not last: the vMODE read a few lines down
               // overwrites it. The vMODE value is the one used by the hash and everything after
               // it.
               Gx_mode = cgiGet( "Mode");
               N7UIdMomentoDia = (int)(context.localUtil.CToN( cgiGet( "N7UIdMomentoDia"), ",", "."));
               N5UIdEstacion = (int)(context.localUtil.CToN( cgiGet( "N5UIdEstacion"), ",", "."));
               // The key is also read from the hidden vUIDRECETA into AV7UIdReceta, separately
               // from the visible UIdReceta field parsed above.
               AV7UIdReceta = (int)(context.localUtil.CToN( cgiGet( "vUIDRECETA"), ",", "."));
               // Both Insert_ values are hashed below. A change to either one without a matching
               // hsh makes the check fail.
               AV11Insert_UIdMomentoDia = (int)(context.localUtil.CToN( cgiGet( "vINSERT_UIDMOMENTODIA"), ",", "."));
               AV12Insert_UIdEstacion = (int)(context.localUtil.CToN( cgiGet( "vINSERT_UIDESTACION"), ",", "."));
               AV14Pgmname = cgiGet( "vPGMNAME");
               // This second read replaces the "Mode" value, so the mode comes from vMODE.
               Gx_mode = cgiGet( "vMODE");
               /* Read hidden variables. */
               edtRecetas_Foto_Filename = cgiGet( "RECETAS_FOTO_Filename");
               edtRecetas_Foto_Filetype = cgiGet( "RECETAS_FOTO_Filetype");
               // When the photo field carried a value, the filename and type come from the upload
               // itself. These replace the hidden RECETAS_FOTO_Filename and RECETAS_FOTO_Filetype
               // values read just above.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A21Recetas_Foto)) )
               {
                  edtRecetas_Foto_Filename = CGIGetFileName(edtRecetas_Foto_Internalname);
                  edtRecetas_Foto_Filetype = CGIGetFileType(edtRecetas_Foto_Internalname);
               }
               // An empty photo field falls back to the RECETAS_FOTO_gxBlob hidden value, and the
               // null flag is worked out again from that value.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A21Recetas_Foto)) )
               {
                  GXCCtlgxBlob = "RECETAS_FOTO_gxBlob";
                  A21Recetas_Foto = cgiGet( GXCCtlgxBlob);
                  n21Recetas_Foto = false;
                  n21Recetas_Foto = (String.IsNullOrEmpty(StringUtil.RTrim( A21Recetas_Foto)) ? true : false);
               }
               // The hash key is the GX_SESSION_ID cookie decrypted with the server key, which
               // ties the check to the cookie sent with this request.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The checked string is "hshRecetas" followed by UIdReceta and both Insert_ ids in
               // the ZZZZZZZZ9 picture, then the mode in upper case. For example, key 5, ids 0 and
               // 0 and mode UPD give "hshRecetas" + "        5" + "        0" + "        0" +
               // "UPD".
               forbiddenHiddens = "hshRecetas";
               // UIdReceta is parsed again right before hashing, so the hashed value is exactly
               // what was posted in the field.
               A1UIdReceta = (int)(context.localUtil.CToN( cgiGet( edtUIdReceta_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1UIdReceta", StringUtil.LTrim( StringUtil.Str( A1UIdReceta, 9, 0)));
               forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(A1UIdReceta), "ZZZZZZZZ9");
               forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(AV11Insert_UIdMomentoDia), "ZZZZZZZZ9");
               forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(AV12Insert_UIdEstacion), "ZZZZZZZZ9");
               forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!"));
               hsh = cgiGet( "hsh");
               // The hash is enforced only when the key equals its saved copy or the mode is INS.
               // On a mismatch, each of the four hashed values is logged, the response becomes a
               // 403 with a short HTML body, and the method returns without calling
               // standaloneNotModal.
               if ( ( ( A1UIdReceta == Z1UIdReceta ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens, hsh, GXKey) )
               {
                  GXUtil.WriteLog("recetas:[SecurityCheckFailed value for]"+"UIdReceta:"+context.localUtil.Format( (decimal)(A1UIdReceta), "ZZZZZZZZ9"));
                  GXUtil.WriteLog("recetas:[SecurityCheckFailed value for]"+"Insert_UIdMomentoDia:"+context.localUtil.Format( (decimal)(AV11Insert_UIdMomentoDia), "ZZZZZZZZ9"));
                  GXUtil.WriteLog("recetas:[SecurityCheckFailed value for]"+"Insert_UIdEstacion:"+context.localUtil.Format( (decimal)(AV12Insert_UIdEstacion), "ZZZZZZZZ9"));
                  GXUtil.WriteLog("recetas:[SecurityCheckFailed value for]"+"Gx_mode:"+StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  return  ;
               }
               // Reached only after the hash check passes or is skipped.
               standaloneNotModal( ) ;
            }
            else
            {
               // For a request that is not a POST, standaloneNotModal runs first, before the mode
               // is settled.
               standaloneNotModal( ) ;
               // A first parameter of "viewer" forces display mode. The key comes from the next
               // URL parameter through NumberUtil.Val, and the record is read by getEqualNoModal.
               // DSP and a fresh vMODE token are set again after that read, before the standard
               // buttons are disabled and standaloneModal runs.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  // gxhash_vMODE is a signed token of the upper-cased mode sent to the client. It
                  // is rebuilt each time Gx_mode is assigned in this branch.
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
                  A1UIdReceta = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1UIdReceta", StringUtil.LTrim( StringUtil.Str( A1UIdReceta, 9, 0)));
                  getEqualNoModal( ) ;
                  Gx_mode = "DSP";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In DSP mode, the mode and its token are first sent as UPD, then Gx_mode is set
                  // back from sMode7 and sent again as DSP. The last pair in the response is
                  // therefore DSP with a DSP token.
                  if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
                  {
                     sMode7 = Gx_mode;
                     Gx_mode = "UPD";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
                     Gx_mode = sMode7;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
                  }
                  // standaloneModal runs once the mode is final, and before the record is looked
                  // up.
                  standaloneModal( ) ;
                  // Every mode except INS looks the record up by key, and RcdFound7 decides what
                  // happens next. INS skips the lookup completely.
                  if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound7 == 1 )
                     {
                        // For DLT, CONFIRM_070 runs right away. If no error was recorded after it,
                        // focus goes to the enter button.
                        if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
                        {
                           CONFIRM_070( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtn_enter_Internalname;
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // When RcdFound7 is not 1, GXM_noinsert is added for UIDRECETA, AnyError
                        // is set and focus moves to the key field.
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "UIDRECETA");
                        AnyError = 1;
                        GX_FocusControl = edtUIdReceta_Internalname;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
      }
   }

}
