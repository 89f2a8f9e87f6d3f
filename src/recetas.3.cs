/*
 * Runs the server side of a web form for one recipe record: it resets the form's field values,
 * sets up control ids, styles, scripts and default control states, and answers Ajax checks of two
 * referenced codes. Each attribute change is both stored in a field and echoed to the browser
 * through the Ajax context, so client and server hold the same values. Database work goes through
 * pr_datastore1, whose cursors write into one-element arrays allocated in initialize; those arrays
 * must exist before the provider is built. The validation methods run a lookup cursor, collect any
 * error, and write a JSON reply. cleanup closes the cursors this code opens, and closes
 * connections only for the main object.
 */
using GeneXus.Application;
using GeneXus.Cache;
	using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using System;
	using GeneXus.Http;
	using GeneXus.Configuration;
using GeneXus.Programs;
	using GeneXus.Http.Server;
	using GeneXus.Encryption;
using System.IO.Compression;
	using GeneXus.Web.Security;
using System.Web.SessionState;
using System.Web;
using System.Web.Security;

using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class recetas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Clears every non-key recipe attribute to its empty value (0, "" or DateTime.MinValue) and
      /// sends each new value to the browser, so a new or missing row does not show data left over
      /// from an earlier one. The Z-prefixed copies of most of the same fields are cleared as well.
      /// </summary>
      protected void InitializeNonKey077( )
      {
         A7UIdMomentoDia = 0;
         // Integers are sent as text padded to width 9 with no decimals, then left-trimmed; for 0
         // the padded "        0" becomes "0".
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A7UIdMomentoDia", StringUtil.LTrim( StringUtil.Str( (decimal)(A7UIdMomentoDia), 9, 0)));
         A5UIdEstacion = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A5UIdEstacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A5UIdEstacion), 9, 0)));
         A9Recetas_Email = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A9Recetas_Email", A9Recetas_Email);
         A17UTitulo = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A17UTitulo", A17UTitulo);
         A18Recetas_Descripcion = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A18Recetas_Descripcion", A18Recetas_Descripcion);
         A19UDificultad = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A19UDificultad", StringUtil.LTrim( StringUtil.Str( (decimal)(A19UDificultad), 9, 0)));
         A20UTiempoPreparacion = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A20UTiempoPreparacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A20UTiempoPreparacion), 9, 0)));
         // The photo is cleared, its URL property is pointed at the relative URL of the empty
         // path, and then its null flag is derived from the value: an empty or all-blank path sets
         // n21Recetas_Foto to true, so after this block the flag is true even though it was just
         // set to false.
         A21Recetas_Foto = "";
         n21Recetas_Foto = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A21Recetas_Foto", A21Recetas_Foto);
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRecetas_Foto_Internalname, "URL", context.PathToRelativeUrl( A21Recetas_Foto), true);
         n21Recetas_Foto = ((String.IsNullOrEmpty(StringUtil.RTrim( A21Recetas_Foto))) ? true : false);
         A22UCantPlatos = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A22UCantPlatos", StringUtil.LTrim( StringUtil.Str( (decimal)(A22UCantPlatos), 9, 0)));
         A23UCantCalorias = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A23UCantCalorias", StringUtil.LTrim( StringUtil.Str( (decimal)(A23UCantCalorias), 9, 0)));
         A24Recetas_Costo = 0;
         // The cost uses width 18 instead of 9, matching the long type its database buffer uses.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A24Recetas_Costo", StringUtil.LTrim( StringUtil.Str( (decimal)(A24Recetas_Costo), 18, 0)));
         A25UFechaCreacion = DateTime.MinValue;
         // The date-time is sent through the local formatter with "/" between date parts, ":"
         // between time parts and a space between date and time.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A25UFechaCreacion", context.localUtil.TToC( A25UFechaCreacion, 10, 8, 0, 3, "/", ":", " "));
         A26UPuntajeTotal = 0;
         // The score is a decimal and is sent with 6 decimal places, so 0 is sent as "0.000000"
         // after trimming.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A26UPuntajeTotal", StringUtil.LTrim( StringUtil.Str( A26UPuntajeTotal, 18, 6)));
         A27Recetas_AptoCeliacos = 0;
         // The four suitability flags use width 1 and are not trimmed, since one digit fills the
         // width; 0 is sent as "0".
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A27Recetas_AptoCeliacos", StringUtil.Str( (decimal)(A27Recetas_AptoCeliacos), 1, 0));
         A28Recetas_AptoDiabeticos = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A28Recetas_AptoDiabeticos", StringUtil.Str( (decimal)(A28Recetas_AptoDiabeticos), 1, 0));
         A29Recetas_AptoVegetarianos = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A29Recetas_AptoVegetarianos", StringUtil.Str( (decimal)(A29Recetas_AptoVegetarianos), 1, 0));
         A30Recetas_AptoVeganos = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A30Recetas_AptoVeganos", StringUtil.Str( (decimal)(A30Recetas_AptoVeganos), 1, 0));
         Z9Recetas_Email = "";
         Z19UDificultad = 0;
         Z20UTiempoPreparacion = 0;
         Z22UCantPlatos = 0;
         Z23UCantCalorias = 0;
         Z24Recetas_Costo = 0;
         Z25UFechaCreacion = DateTime.MinValue;
         Z26UPuntajeTotal = 0;
         Z27Recetas_AptoCeliacos = 0;
         Z28Recetas_AptoDiabeticos = 0;
         Z29Recetas_AptoVegetarianos = 0;
         Z30Recetas_AptoVeganos = 0;
         Z7UIdMomentoDia = 0;
         Z5UIdEstacion = 0;
      }

      /// <summary>
      /// Resets the key field first and then the other fields, so calling it leaves the whole form
      /// in the new-record state.
      /// </summary>
      protected void InitAll077( )
      {
         A1UIdReceta = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1UIdReceta", StringUtil.LTrim( StringUtil.Str( (decimal)(A1UIdReceta), 9, 0)));
         InitializeNonKey077( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "");
         // The theme stylesheet takes the context's current theme name and a cache-invalidation
         // token as its query string, so browsers fetch it again when the token changes.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // Output may already be switched off; its state is saved so that SPA requests can turn it
         // on to emit the sources and then put it back.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         // Form.Jscriptsrc is walked with a 1-based index from 1 through Count, adding each script
         // with surrounding blanks removed.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20191302473589", true);
            idxLst = (int)(idxLst+1);
         }
         // Output is turned off again only when it was off before and the request is SPA, so a
         // normal request's output state is left as it found it.
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false);
         // This script's query string carries the build number, so it is refetched whenever that
         // number changes.
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 127771), false);
         context.AddJavascriptSource("recetas.js", "?20191302473590", false);
      }

      /// <summary>
      /// Maps each control to the fixed id used in the page and in Ajax replies; the validation
      /// methods and InitializeNonKey077 name controls by these ids, so they must be set before
      /// those run.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTitle_Internalname = "TITLE";
         divTitlecontainer_Internalname = "TITLECONTAINER";
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_next_Internalname = "BTN_NEXT";
         bttBtn_last_Internalname = "BTN_LAST";
         bttBtn_select_Internalname = "BTN_SELECT";
         divToolbarcell_Internalname = "TOOLBARCELL";
         edtUIdReceta_Internalname = "UIDRECETA";
         edtRecetas_Email_Internalname = "RECETAS_EMAIL";
         edtUTitulo_Internalname = "UTITULO";
         edtRecetas_Descripcion_Internalname = "RECETAS_DESCRIPCION";
         edtUIdMomentoDia_Internalname = "UIDMOMENTODIA";
         edtUIdEstacion_Internalname = "UIDESTACION";
         edtUDificultad_Internalname = "UDIFICULTAD";
         edtUTiempoPreparacion_Internalname = "UTIEMPOPREPARACION";
         edtRecetas_Foto_Internalname = "RECETAS_FOTO";
         edtUCantPlatos_Internalname = "UCANTPLATOS";
         edtUCantCalorias_Internalname = "UCANTCALORIAS";
         edtRecetas_Costo_Internalname = "RECETAS_COSTO";
         edtUFechaCreacion_Internalname = "UFECHACREACION";
         edtUPuntajeTotal_Internalname = "UPUNTAJETOTAL";
         edtRecetas_AptoCeliacos_Internalname = "RECETAS_APTOCELIACOS";
         edtRecetas_AptoDiabeticos_Internalname = "RECETAS_APTODIABETICOS";
         edtRecetas_AptoVegetarianos_Internalname = "RECETAS_APTOVEGETARIANOS";
         edtRecetas_AptoVeganos_Internalname = "RECETAS_APTOVEGANOS";
         divFormcontainer_Internalname = "FORMCONTAINER";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
         imgprompt_7_Internalname = "PROMPT_7";
         imgprompt_5_Internalname = "PROMPT_5";
      }

      /// <summary>
      /// Sets the theme, control ids and the default enabled and visible state of every control; in
      /// SPA requests JavaScript output is paused around this work and turned back on at the end.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Carmine");
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         edtRecetas_Foto_Filename = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         // Colors are packed RGB integers: 0x000000 gives black text, 0xFFFFFF a white background.
         Form.Textcolor = (int)(0x000000);
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Recetas";
         // Delete starts disabled (0) while the other buttons are visible and Enter is enabled;
         // enabled and visible flags use 1 for on and 0 for off.
         bttBtn_delete_Enabled = 0;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Enabled = 1;
         bttBtn_enter_Visible = 1;
         edtRecetas_AptoVeganos_Jsonclick = "";
         edtRecetas_AptoVeganos_Enabled = 1;
         edtRecetas_AptoVegetarianos_Jsonclick = "";
         edtRecetas_AptoVegetarianos_Enabled = 1;
         edtRecetas_AptoDiabeticos_Jsonclick = "";
         edtRecetas_AptoDiabeticos_Enabled = 1;
         edtRecetas_AptoCeliacos_Jsonclick = "";
         edtRecetas_AptoCeliacos_Enabled = 1;
         edtUPuntajeTotal_Jsonclick = "";
         edtUPuntajeTotal_Enabled = 1;
         edtUFechaCreacion_Jsonclick = "";
         edtUFechaCreacion_Enabled = 1;
         edtRecetas_Costo_Jsonclick = "";
         edtRecetas_Costo_Enabled = 1;
         edtUCantCalorias_Jsonclick = "";
         edtUCantCalorias_Enabled = 1;
         edtUCantPlatos_Jsonclick = "";
         edtUCantPlatos_Enabled = 1;
         edtRecetas_Foto_Jsonclick = "";
         edtRecetas_Foto_Parameters = "";
         edtRecetas_Foto_Contenttype = "";
         edtRecetas_Foto_Filetype = "";
         edtRecetas_Foto_Enabled = 1;
         edtUTiempoPreparacion_Jsonclick = "";
         edtUTiempoPreparacion_Enabled = 1;
         edtUDificultad_Jsonclick = "";
         edtUDificultad_Enabled = 1;
         imgprompt_5_Visible = 1;
         imgprompt_5_Link = "";
         edtUIdEstacion_Jsonclick = "";
         edtUIdEstacion_Enabled = 1;
         imgprompt_7_Visible = 1;
         imgprompt_7_Link = "";
         edtUIdMomentoDia_Jsonclick = "";
         edtUIdMomentoDia_Enabled = 1;
         edtRecetas_Descripcion_Enabled = 1;
         edtUTitulo_Enabled = 1;
         edtRecetas_Email_Enabled = 1;
         edtUIdReceta_Jsonclick = "";
         // The recipe id field starts disabled, so the key cannot be typed into the form, while
         // every other data field starts enabled.
         edtUIdReceta_Enabled = 0;
         bttBtn_select_Visible = 1;
         bttBtn_last_Visible = 1;
         bttBtn_next_Visible = 1;
         bttBtn_previous_Visible = 1;
         bttBtn_first_Visible = 1;
         // Sets how messages in GX_msglist are displayed, with mode 1.
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void init_web_controls( )
      {
      }

      /// <summary>
      /// Ajax check for the time-of-day code: it stores the parameter, looks it up with cursor 17
      /// (the T000719 buffer) and replies with any message plus the hidden values as JSON. A failed
      /// lookup only records an error and focus; the reply is sent either way.
      /// </summary>
      public void Valid_Uidmomentodia( int GX_Parm1 )
      {
         A7UIdMomentoDia = GX_Parm1;
         /* Using cursor T000719 */
         pr_datastore1.execute(17, new Object[] {A7UIdMomentoDia});
         // A status of 101 is the case this code treats as no matching row, reporting it as
         // ForeignKeyNotFound against the UIDMOMENTODIA control.
         if ( (pr_datastore1.getStatus(17) == 101) )
         {
            GX_msglist.addItem("No existe 'Momentos Dias'.", "ForeignKeyNotFound", 1, "UIDMOMENTODIA");
            AnyError = 1;
            GX_FocusControl = edtUIdMomentoDia_Internalname;
         }
         // The cursor is closed before the reply is built, so it is not left open between
         // requests.
         pr_datastore1.close(17);
          dynload_actions( ) ;
         // The reply holds two items in order: the message list as JavaScript source, then the
         // hidden field values.
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         isValidOutput.Add(context.httpAjaxContext.ajax_rsp_get_hiddens());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         // The content type is set to JSON after the body is added; its return value is kept in
         // wbTemp.
         wbTemp = context.ResponseContentType( "application/json");
      }

      /// <summary>
      /// Same check as Valid_Uidmomentodia for the season code, using cursor 18 (the T000720
      /// buffer) and reporting against the UIDESTACION control.
      /// </summary>
      public void Valid_Uidestacion( int GX_Parm1 )
      {
         A5UIdEstacion = GX_Parm1;
         /* Using cursor T000720 */
         pr_datastore1.execute(18, new Object[] {A5UIdEstacion});
         if ( (pr_datastore1.getStatus(18) == 101) )
         {
            GX_msglist.addItem("No existe 'Estaciones'.", "ForeignKeyNotFound", 1, "UIDESTACION");
            AnyError = 1;
            GX_FocusControl = edtUIdEstacion_Internalname;
         }
         pr_datastore1.close(18);
          dynload_actions( ) ;
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         isValidOutput.Add(context.httpAjaxContext.ajax_rsp_get_hiddens());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         wbTemp = context.ResponseContentType( "application/json");
      }

      /// <summary>
      /// Returning true lets the page take Ajax events such as the two validation calls above.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Registers, for each client event, the handler name and the input fields it posts; fields
      /// marked hsh:true are sent with a hash. Each event's description is built from two calls,
      /// the input part first and then ",oparms:[]}", which closes the object, so the pairs must
      /// stay in this order.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7UIdReceta',fld:'vUIDRECETA',pic:'ZZZZZZZZ9',hsh:true}]");
         setEventMetadata("ENTER",",oparms:[]}");
         // REFRESH posts the mode, the record id and the two related codes held for insert, in
         // addition to the key field.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7UIdReceta',fld:'vUIDRECETA',pic:'ZZZZZZZZ9',hsh:true},{av:'A1UIdReceta',fld:'UIDRECETA',pic:'ZZZZZZZZ9'},{av:'AV11Insert_UIdMomentoDia',fld:'vINSERT_UIDMOMENTODIA',pic:'ZZZZZZZZ9'},{av:'AV12Insert_UIdEstacion',fld:'vINSERT_UIDESTACION',pic:'ZZZZZZZZ9'}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         // AFTER TRN goes to handler E12072 with the mode and the transaction context as inputs.
         setEventMetadata("AFTER TRN","{handler:'E12072',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV9TrnContext',fld:'vTRNCONTEXT',pic:''}]");
         setEventMetadata("AFTER TRN",",oparms:[]}");
      }

      /// <summary>
      /// Flushes buffered output before closing cursors, then closes connections only when this
      /// object is the main one, leaving them open for a caller that owns them.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes cursor 1 and the two lookup cursors 17 and 18 used by the validation methods.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_datastore1.close(1);
         pr_datastore1.close(17);
         pr_datastore1.close(18);
      }

      /// <summary>
      /// Gives every string field an empty value and allocates the one-element arrays that receive
      /// each cursor's row, then builds the data providers around those arrays. The arrays must
      /// exist first, because the provider is given them in the array order that matches the cursor
      /// numbers.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         wcpOGx_mode = "";
         Z9Recetas_Email = "";
         Z25UFechaCreacion = (DateTime)(DateTime.MinValue);
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Form = new GXWebForm();
         GX_FocusControl = "";
         lblTitle_Jsonclick = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         bttBtn_first_Jsonclick = "";
         bttBtn_previous_Jsonclick = "";
         bttBtn_next_Jsonclick = "";
         bttBtn_last_Jsonclick = "";
         bttBtn_select_Jsonclick = "";
         A9Recetas_Email = "";
         A17UTitulo = "";
         A18Recetas_Descripcion = "";
         sImgUrl = "";
         // The helper file object for uploaded photo data is rooted at the application's physical
         // path.
         gxblobfileaux = new GxFile(context.GetPhysicalPath());
         A21Recetas_Foto = "";
         A25UFechaCreacion = (DateTime)(DateTime.MinValue);
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         AV14Pgmname = "";
         GXCCtlgxBlob = "";
         forbiddenHiddens = "";
         hsh = "";
         sMode7 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // The transaction context, the web session and the context attribute object are created
         // once here and then shared by the page's handlers.
         AV9TrnContext = new SdtTransactionContext(context);
         AV10WebSession = context.GetSession();
         AV13TrnContextAtt = new SdtTransactionContext_Attribute(context);
         Z17UTitulo = "";
         Z18Recetas_Descripcion = "";
         Z21Recetas_Foto = "";
         // Buffers are named after their cursor and attribute; nullable columns such as the photo
         // also get a bool array for the null flag.
         T00076_A1UIdReceta = new int[1] ;
         T00076_A9Recetas_Email = new String[] {""} ;
         T00076_A17UTitulo = new String[] {""} ;
         T00076_A18Recetas_Descripcion = new String[] {""} ;
         T00076_A19UDificultad = new int[1] ;
         T00076_A20UTiempoPreparacion = new int[1] ;
         T00076_A22UCantPlatos = new int[1] ;
         T00076_A23UCantCalorias = new int[1] ;
         T00076_A24Recetas_Costo = new long[1] ;
         T00076_A25UFechaCreacion = new DateTime[] {DateTime.MinValue} ;
         T00076_A26UPuntajeTotal = new decimal[1] ;
         T00076_A27Recetas_AptoCeliacos = new short[1] ;
         T00076_A28Recetas_AptoDiabeticos = new short[1] ;
         T00076_A29Recetas_AptoVegetarianos = new short[1] ;
         T00076_A30Recetas_AptoVeganos = new short[1] ;
         T00076_A7UIdMomentoDia = new int[1] ;
         T00076_A5UIdEstacion = new int[1] ;
         T00076_A21Recetas_Foto = new String[] {""} ;
         T00076_n21Recetas_Foto = new bool[] {false} ;
         T00074_A7UIdMomentoDia = new int[1] ;
         T00075_A5UIdEstacion = new int[1] ;
         T00077_A7UIdMomentoDia = new int[1] ;
         T00078_A5UIdEstacion = new int[1] ;
         T00079_A1UIdReceta = new int[1] ;
         T00073_A1UIdReceta = new int[1] ;
         T00073_A9Recetas_Email = new String[] {""} ;
         T00073_A17UTitulo = new String[] {""} ;
         T00073_A18Recetas_Descripcion = new String[] {""} ;
         T00073_A19UDificultad = new int[1] ;
         T00073_A20UTiempoPreparacion = new int[1] ;
         T00073_A22UCantPlatos = new int[1] ;
         T00073_A23UCantCalorias = new int[1] ;
         T00073_A24Recetas_Costo = new long[1] ;
         T00073_A25UFechaCreacion = new DateTime[] {DateTime.MinValue} ;
         T00073_A26UPuntajeTotal = new decimal[1] ;
         T00073_A27Recetas_AptoCeliacos = new short[1] ;
         T00073_A28Recetas_AptoDiabeticos = new short[1] ;
         T00073_A29Recetas_AptoVegetarianos = new short[1] ;
         T00073_A30Recetas_AptoVeganos = new short[1] ;
         T00073_A7UIdMomentoDia = new int[1] ;
         T00073_A5UIdEstacion = new int[1] ;
         T00073_A21Recetas_Foto = new String[] {""} ;
         T00073_n21Recetas_Foto = new bool[] {false} ;
         T000710_A1UIdReceta = new int[1] ;
         T000711_A1UIdReceta = new int[1] ;
         T00072_A1UIdReceta = new int[1] ;
         T00072_A9Recetas_Email = new String[] {""} ;
         T00072_A17UTitulo = new String[] {""} ;
         T00072_A18Recetas_Descripcion = new String[] {""} ;
         T00072_A19UDificultad = new int[1] ;
         T00072_A20UTiempoPreparacion = new int[1] ;
         T00072_A22UCantPlatos = new int[1] ;
         T00072_A23UCantCalorias = new int[1] ;
         T00072_A24Recetas_Costo = new long[1] ;
         T00072_A25UFechaCreacion = new DateTime[] {DateTime.MinValue} ;
         T00072_A26UPuntajeTotal = new decimal[1] ;
         T00072_A27Recetas_AptoCeliacos = new short[1] ;
         T00072_A28Recetas_AptoDiabeticos = new short[1] ;
         T00072_A29Recetas_AptoVegetarianos = new short[1] ;
         T00072_A30Recetas_AptoVeganos = new short[1] ;
         T00072_A7UIdMomentoDia = new int[1] ;
         T00072_A5UIdEstacion = new int[1] ;
         T00072_A21Recetas_Foto = new String[] {""} ;
         T00072_n21Recetas_Foto = new bool[] {false} ;
         T000712_A1UIdReceta = new int[1] ;
         T000716_A1UIdReceta = new int[1] ;
         T000716_A2UIdIngrediente = new int[1] ;
         T000717_A13UIdPasoReceta = new int[1] ;
         T000717_A1UIdReceta = new int[1] ;
         T000718_A1UIdReceta = new int[1] ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         T000719_A7UIdMomentoDia = new int[1] ;
         // isValidOutput is created once here; the validation methods add their reply items to it.
         isValidOutput = new GxUnknownObjectCollection();
         T000720_A5UIdEstacion = new int[1] ;
         // The position of each entry in this array is the cursor number passed to execute and
         // close: entry 0 fills T00072, 1 fills T00073, 17 fills T000719 and 18 fills T000720.
         // Entries 11 through 13 hold no buffers, so those cursors return no columns.
         pr_datastore1 = new DataStoreProvider(context, new recetas__datastore1(),
            new Object[][]{
                new Object[] {
               T00072_A1UIdReceta, T00072_A9Recetas_Email, T00072_A17UTitulo, T00072_A18Recetas_Descripcion, T00072_A19UDificultad, T00072_A20UTiempoPreparacion, T00072_A22UCantPlatos, T00072_A23UCantCalorias, T00072_A24Recetas_Costo, T00072_A25UFechaCreacion,
               T00072_A26UPuntajeTotal, T00072_A27Recetas_AptoCeliacos, T00072_A28Recetas_AptoDiabeticos, T00072_A29Recetas_AptoVegetarianos, T00072_A30Recetas_AptoVeganos, T00072_A7UIdMomentoDia, T00072_A5UIdEstacion, T00072_A21Recetas_Foto, T00072_n21Recetas_Foto
               }
               , new Object[] {
               T00073_A1UIdReceta, T00073_A9Recetas_Email, T00073_A17UTitulo, T00073_A18Recetas_Descripcion, T00073_A19UDificultad, T00073_A20UTiempoPreparacion, T00073_A22UCantPlatos, T00073_A23UCantCalorias, T00073_A24Recetas_Costo, T00073_A25UFechaCreacion,
               T00073_A26UPuntajeTotal, T00073_A27Recetas_AptoCeliacos, T00073_A28Recetas_AptoDiabeticos, T00073_A29Recetas_AptoVegetarianos, T00073_A30Recetas_AptoVeganos, T00073_A7UIdMomentoDia, T00073_A5UIdEstacion, T00073_A21Recetas_Foto, T00073_n21Recetas_Foto
               }
               , new Object[] {
               T00074_A7UIdMomentoDia
               }
               , new Object[] {
               T00075_A5UIdEstacion
               }
               , new Object[] {
               T00076_A1UIdReceta, T00076_A9Recetas_Email, T00076_A17UTitulo, T00076_A18Recetas_Descripcion, T00076_A19UDificultad, T00076_A20UTiempoPreparacion, T00076_A22UCantPlatos, T00076_A23UCantCalorias, T00076_A24Recetas_Costo, T00076_A25UFechaCreacion,
               T00076_A26UPuntajeTotal, T00076_A27Recetas_AptoCeliacos, T00076_A28Recetas_AptoDiabeticos, T00076_A29Recetas_AptoVegetarianos, T00076_A30Recetas_AptoVeganos, T00076_A7UIdMomentoDia, T00076_A5UIdEstacion, T00076_A21Recetas_Foto, T00076_n21Recetas_Foto
               }
               , new Object[] {
               T00077_A7UIdMomentoDia
               }
               , new Object[] {
               T00078_A5UIdEstacion
               }
               , new Object[] {
               T00079_A1UIdReceta
               }
               , new Object[] {
               T000710_A1UIdReceta
               }
               , new Object[] {
               T000711_A1UIdReceta
               }
               , new Object[] {
               T000712_A1UIdReceta
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000716_A1UIdReceta, T000716_A2UIdIngrediente
               }
               , new Object[] {
               T000717_A13UIdPasoReceta, T000717_A1UIdReceta
               }
               , new Object[] {
               T000718_A1UIdReceta
               }
               , new Object[] {
               T000719_A7UIdMomentoDia
               }
               , new Object[] {
               T000720_A5UIdEstacion
               }
            }
         );
         // The default provider is set up with no cursors, so none of its cursors can be run.
         pr_default = new DataStoreProvider(context, new recetas__default(),
            new Object[][] {
            }
         );
         // The program name is set here after being cleared near the top of this method, so the
         // final value is "Recetas".
         AV14Pgmname = "Recetas";
      }

   }

}
