/*
 * Serves the form of one recipe row. webExecute reads the URL parameters and answers field checks
 * at once; otherwise it takes the mode and key, runs the event that a POST names, then redirects
 * to the caller or calls Draw. Draw writes the attributes, the Z values of the row as read, and a
 * keyed hash over the key, the insert defaults and the mode. standaloneModal sets what each mode
 * enables, and E11072 takes insert defaults from the caller's context in the session. Update077
 * and delete run their stages only while AnyError is 0 and end in EndLevel077's commit or
 * rollback.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class recetas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// DATASTORE1 is fetched once here; after each update or delete its smart cache is told that
      /// the RECETAS table changed.
      /// </summary>
      public recetas( )
      {
         context = new GxContext( );
         dsDataStore1 = context.GetDataStore( "DATASTORE1");
         IsMain = true;
      }

      /// <summary>
      /// The request: recetas.aspx?MODE,ID or ?viewer,ID draws the form, a POST of it runs the
      /// event that its button names; ?dyncall,CHECK,VALUE (called by recetas.js) and
      /// ?gxajaxExecAct_gxLoad_NN,ID answer the field checks.
      /// </summary>
      public override void webExecute( )
      {
         // Every request runs the three initializers first, whatever branch it then takes, and
         // every return path below ends in cleanup.
         initialize( ) ;
         initialize_properties( ) ;
         init_web_controls( ) ;
         // Each GetNextPar call takes the next comma-separated URL value in order: for
         // recetas.aspx?UPD,42 this call gives UPD and the call below gives 42. The backup keeps
         // the first value after later calls overwrite gxfirstwebparm.
         gxfirstwebparm = GetNextPar( ) ;
         gxfirstwebparm_bkp = gxfirstwebparm;
         // A dyncall answers one field check before the session key, the mode or the form are
         // touched; a check name that matches neither branch does nothing and still ends the
         // request.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            gxfirstwebparm = GetNextPar( ) ;
            if ( StringUtil.StrCmp(gxfirstwebparm, "Valid_Uidmomentodia") == 0 )
            {
               // The value checked is the next parameter, so ?dyncall,Valid_Uidmomentodia,3 passes
               // 3.
               Valid_Uidmomentodia( (int)(NumberUtil.Val( GetNextPar( ), "."))) ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "Valid_Uidestacion") == 0 )
            {
               Valid_Uidestacion( (int)(NumberUtil.Val( GetNextPar( ), "."))) ;
            }
            cleanup( ) ;
            return  ;
         }
         // The two gxLoad calls write their own short response, so the request ends right after
         // them, before any form is drawn.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_13") == 0 )
         {
            gxLoad_13( (int)(NumberUtil.Val( GetNextPar( ), "."))) ;
            cleanup( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_14") == 0 )
         {
            gxLoad_14( (int)(NumberUtil.Val( GetNextPar( ), "."))) ;
            cleanup( ) ;
            return  ;
         }
         // Any first value other than viewer is the mode, so recetas.aspx?DSP,42 sets mode DSP for
         // recipe 42; after viewer, neither a mode nor a key is read here.
         if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
         {
            Gx_mode = gxfirstwebparm;
            // A key of 0, as in recetas.aspx?INS,0, means no recipe, and standaloneNotModal then
            // leaves A1UIdReceta alone.
            AV7UIdReceta = (int)(NumberUtil.Val( GetNextPar( ), "."));
         }
         // The session cookie, decrypted with the server key, becomes GXKey, the key that Draw
         // hashes the protected hidden values with, so the hash depends on this session's cookie.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         standaloneStartupServer( ) ;
         // Only a POST with no web error runs an event; a GET goes straight to the
         // redirect-or-draw step below.
         if ( ( GxWebError == 0 ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // The posted mode decides what is enabled and what an insert is given.
            standaloneModal( ) ;
            // An error raised while the mode was applied skips the event, and the form is drawn
            // again with its messages.
            if ( AnyError == 0 )
            {
               // "EENTER." names the event ENTER: the first letter is its type, the dot ends it.
               sEvt = cgiGet( "_EventName");
               // An empty _EventName leaves the type and the name both empty, so no branch matches
               // and the page is just drawn again; a type other than E is passed over the same
               // way.
               sEvtType = ( ( sEvt.Length > 0 ) ? sEvt.Substring( 0, 1) : "");
               sEvt = ( ( sEvt.Length > 0 ) ? sEvt.Substring( 1).TrimEnd( '.') : "");
               if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
               {
                  if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                  {
                     btn_enter( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                  {
                     btn_delete( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                  {
                     btn_first( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                  {
                     btn_previous( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                  {
                     btn_next( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                  {
                     btn_last( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
                  {
                     /* Cancel: back to the caller, nothing is saved. */
                     context.nUserReturn = 1;
                  }
               }
            }
         }
         // After a 403 nothing more is written.
         if ( GxWebError == 0 )
         {
            // Cancel and E12072 set nUserReturn to 1. The caller URL comes from the transaction
            // context; when it is blank, the user lands on recetas.aspx?INS,0, an empty insert
            // form. Redirect with false does not end the response, so cleanup below still runs.
            if ( context.nUserReturn == 1 )
            {
               // Back to the page that called this one, or without one to a new recipe.
               context.HttpContext.Response.Redirect( ( String.IsNullOrEmpty(StringUtil.RTrim( AV9TrnContext.gxTpr_Callerurl)) ? "recetas.aspx?INS,0" : AV9TrnContext.gxTpr_Callerurl), false);
            }
            else
            {
               Draw( ) ;
            }
         }
         cleanup( ) ;
      }

      /// <summary>
      /// The form: every field by its internal name, the buttons that are visible, and the hidden
      /// fields that standaloneStartupServer reads back, with hsh, the keyed hash that the POST
      /// rebuilds from the same values in the same order and formats.
      /// </summary>
      protected void Draw( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         context.WriteHtmlText( "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>"+HttpUtility.HtmlEncode( Form.Caption)+"</title>") ;
         context.WriteHtmlText( Form.Headerrawhtml) ;
         define_styles( ) ;
         include_jscripts( ) ;
         // Colours become six hex digits: a Textcolor of 0 gives color:#000000, and a Backcolor of
         // 16777215 gives background-color:#FFFFFF.
         bodyStyle = "color:#"+Form.Textcolor.ToString( "X6")+";background-color:#"+Form.Backcolor.ToString( "X6")+";";
         context.WriteHtmlText( "</head><body style=\""+bodyStyle+"\">") ;
         context.WriteHtmlText( "<h1 id=\""+lblTitle_Internalname+"\">"+HttpUtility.HtmlEncode( Form.Caption)+"</h1>") ;
         GxWebStd.gx_msg_list( context);
         // The form posts to the same raw URL, so webExecute reads the mode and key from the query
         // string again on the POST; multipart encoding lets the photo file travel with it.
         context.WriteHtmlText( "<form id=\""+Form.Internalname+"\" method=\"post\" enctype=\"multipart/form-data\" action=\""+HttpUtility.HtmlAttributeEncode( context.HttpContext.Request.RawUrl)+"\">") ;
         context.WriteHtmlText( "<div id=\""+divToolbarcell_Internalname+"\">") ;
         // Each button carries the event name that webExecute splits, e.g. EFIRST. for the first
         // record; disable_std_buttons, which standaloneModal calls in DSP, hides these four.
         GxWebStd.gx_button_ctrl( context, bttBtn_first_Internalname, "|<", "EFIRST.", bttBtn_first_Visible, 1);
         GxWebStd.gx_button_ctrl( context, bttBtn_previous_Internalname, "<", "EPREVIOUS.", bttBtn_previous_Visible, 1);
         GxWebStd.gx_button_ctrl( context, bttBtn_next_Internalname, ">", "ENEXT.", bttBtn_next_Visible, 1);
         GxWebStd.gx_button_ctrl( context, bttBtn_last_Internalname, ">|", "ELAST.", bttBtn_last_Visible, 1);
         context.WriteHtmlText( "</div><div id=\""+divFormcontainer_Internalname+"\">") ;
         // Numbers are written with Str at width 9 and 0 decimals, and LTrim drops the left
         // padding, so key 42 appears as 42.
         GxWebStd.gx_single_line_edit( context, edtUIdReceta_Internalname, "UId Receta", StringUtil.LTrim( StringUtil.Str( (decimal)(A1UIdReceta), 9, 0)), edtUIdReceta_Enabled);
         GxWebStd.gx_single_line_edit( context, edtRecetas_Email_Internalname, "Recetas_Email", A9Recetas_Email, edtRecetas_Email_Enabled);
         GxWebStd.gx_single_line_edit( context, edtUTitulo_Internalname, "UTitulo", A17UTitulo, edtUTitulo_Enabled);
         GxWebStd.gx_single_line_edit( context, edtRecetas_Descripcion_Internalname, "Recetas_Descripcion", A18Recetas_Descripcion, edtRecetas_Descripcion_Enabled);
         // Meal time and season show their current values, which in INS may be the caller's locked
         // defaults.
         GxWebStd.gx_single_line_edit( context, edtUIdMomentoDia_Internalname, "UId Momento Dia", StringUtil.LTrim( StringUtil.Str( (decimal)(A7UIdMomentoDia), 9, 0)), edtUIdMomentoDia_Enabled);
         GxWebStd.gx_single_line_edit( context, edtUIdEstacion_Internalname, "UId Estacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A5UIdEstacion), 9, 0)), edtUIdEstacion_Enabled);
         GxWebStd.gx_single_line_edit( context, edtUDificultad_Internalname, "UDificultad", StringUtil.LTrim( StringUtil.Str( (decimal)(A19UDificultad), 9, 0)), edtUDificultad_Enabled);
         GxWebStd.gx_single_line_edit( context, edtUTiempoPreparacion_Internalname, "UTiempo Preparacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A20UTiempoPreparacion), 9, 0)), edtUTiempoPreparacion_Enabled);
         GxWebStd.gx_blob_field( context, edtRecetas_Foto_Internalname, "Recetas_Foto", context.PathToRelativeUrl( A21Recetas_Foto), edtRecetas_Foto_Enabled);
         GxWebStd.gx_single_line_edit( context, edtUCantPlatos_Internalname, "UCant Platos", StringUtil.LTrim( StringUtil.Str( (decimal)(A22UCantPlatos), 9, 0)), edtUCantPlatos_Enabled);
         GxWebStd.gx_single_line_edit( context, edtUCantCalorias_Internalname, "UCant Calorias", StringUtil.LTrim( StringUtil.Str( (decimal)(A23UCantCalorias), 9, 0)), edtUCantCalorias_Enabled);
         // The cost is a long, hence width 18 instead of 9.
         GxWebStd.gx_single_line_edit( context, edtRecetas_Costo_Internalname, "Recetas_Costo", StringUtil.LTrim( StringUtil.Str( (decimal)(A24Recetas_Costo), 18, 0)), edtRecetas_Costo_Enabled);
         // The creation date-time uses the same TToC arguments as its Z value below, so both texts
         // match for the same time.
         GxWebStd.gx_single_line_edit( context, edtUFechaCreacion_Internalname, "UFecha Creacion", context.localUtil.TToC( A25UFechaCreacion, 10, 8, 0, 3, "/", ":", " "), edtUFechaCreacion_Enabled);
         // The total score keeps six decimals: 4.5 is written as 4.500000.
         GxWebStd.gx_single_line_edit( context, edtUPuntajeTotal_Internalname, "UPuntaje Total", StringUtil.LTrim( StringUtil.Str( A26UPuntajeTotal, 18, 6)), edtUPuntajeTotal_Enabled);
         // The four diet flags are written at width 1 with no LTrim, as a one-digit value fills
         // that width.
         GxWebStd.gx_single_line_edit( context, edtRecetas_AptoCeliacos_Internalname, "Recetas_Apto Celiacos", StringUtil.Str( (decimal)(A27Recetas_AptoCeliacos), 1, 0), edtRecetas_AptoCeliacos_Enabled);
         GxWebStd.gx_single_line_edit( context, edtRecetas_AptoDiabeticos_Internalname, "Recetas_Apto Diabeticos", StringUtil.Str( (decimal)(A28Recetas_AptoDiabeticos), 1, 0), edtRecetas_AptoDiabeticos_Enabled);
         GxWebStd.gx_single_line_edit( context, edtRecetas_AptoVegetarianos_Internalname, "Recetas_Apto Vegetarianos", StringUtil.Str( (decimal)(A29Recetas_AptoVegetarianos), 1, 0), edtRecetas_AptoVegetarianos_Enabled);
         GxWebStd.gx_single_line_edit( context, edtRecetas_AptoVeganos_Internalname, "Recetas_Apto Veganos", StringUtil.Str( (decimal)(A30Recetas_AptoVeganos), 1, 0), edtRecetas_AptoVeganos_Enabled);
         context.WriteHtmlText( "</div>") ;
         // Confirm and Delete take the enabled flags that standaloneModal set; the browse buttons
         // and Cancel pass 1 and are always enabled.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, bttBtn_enter_Enabled);
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "ECANCEL.", bttBtn_cancel_Visible, 1);
         // Delete has its own enabled flag, which is 0 in INS, and it is hidden together with the
         // browse buttons in DSP.
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, bttBtn_delete_Enabled);
         // The Z values carry the row as last read, in the same formats as the visible fields, so
         // a POST can hand them back for the concurrency check at the save.
         GxWebStd.gx_hidden_field( context, "Z1UIdReceta", StringUtil.LTrim( StringUtil.Str( (decimal)(Z1UIdReceta), 9, 0)));
         GxWebStd.gx_hidden_field( context, "Z9Recetas_Email", Z9Recetas_Email);
         GxWebStd.gx_hidden_field( context, "Z19UDificultad", StringUtil.LTrim( StringUtil.Str( (decimal)(Z19UDificultad), 9, 0)));
         GxWebStd.gx_hidden_field( context, "Z20UTiempoPreparacion", StringUtil.LTrim( StringUtil.Str( (decimal)(Z20UTiempoPreparacion), 9, 0)));
         GxWebStd.gx_hidden_field( context, "Z22UCantPlatos", StringUtil.LTrim( StringUtil.Str( (decimal)(Z22UCantPlatos), 9, 0)));
         GxWebStd.gx_hidden_field( context, "Z23UCantCalorias", StringUtil.LTrim( StringUtil.Str( (decimal)(Z23UCantCalorias), 9, 0)));
         GxWebStd.gx_hidden_field( context, "Z24Recetas_Costo", StringUtil.LTrim( StringUtil.Str( (decimal)(Z24Recetas_Costo), 18, 0)));
         GxWebStd.gx_hidden_field( context, "Z25UFechaCreacion", context.localUtil.TToC( Z25UFechaCreacion, 10, 8, 0, 3, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z26UPuntajeTotal", StringUtil.LTrim( StringUtil.Str( Z26UPuntajeTotal, 18, 6)));
         GxWebStd.gx_hidden_field( context, "Z27Recetas_AptoCeliacos", StringUtil.Str( (decimal)(Z27Recetas_AptoCeliacos), 1, 0));
         GxWebStd.gx_hidden_field( context, "Z28Recetas_AptoDiabeticos", StringUtil.Str( (decimal)(Z28Recetas_AptoDiabeticos), 1, 0));
         GxWebStd.gx_hidden_field( context, "Z29Recetas_AptoVegetarianos", StringUtil.Str( (decimal)(Z29Recetas_AptoVegetarianos), 1, 0));
         GxWebStd.gx_hidden_field( context, "Z30Recetas_AptoVeganos", StringUtil.Str( (decimal)(Z30Recetas_AptoVeganos), 1, 0));
         GxWebStd.gx_hidden_field( context, "Z7UIdMomentoDia", StringUtil.LTrim( StringUtil.Str( (decimal)(Z7UIdMomentoDia), 9, 0)));
         GxWebStd.gx_hidden_field( context, "Z5UIdEstacion", StringUtil.LTrim( StringUtil.Str( (decimal)(Z5UIdEstacion), 9, 0)));
         // IsConfirmed and IsModified go out as plain numbers, so a value of 1 is written as 1.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.Str( (decimal)(IsConfirmed), 4, 0)));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.Str( (decimal)(IsModified), 4, 0)));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The N values are the meal time and the season as drawn, before any change.
         GxWebStd.gx_hidden_field( context, "N7UIdMomentoDia", StringUtil.LTrim( StringUtil.Str( (decimal)(A7UIdMomentoDia), 9, 0)));
         GxWebStd.gx_hidden_field( context, "N5UIdEstacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A5UIdEstacion), 9, 0)));
         GxWebStd.gx_hidden_field( context, "vUIDRECETA", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7UIdReceta), 9, 0)));
         // The insert defaults travel with the form so that, after the POST, standaloneModal can
         // lock the meal time and season again in INS.
         GxWebStd.gx_hidden_field( context, "vINSERT_UIDMOMENTODIA", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11Insert_UIdMomentoDia), 9, 0)));
         GxWebStd.gx_hidden_field( context, "vINSERT_UIDESTACION", StringUtil.LTrim( StringUtil.Str( (decimal)(AV12Insert_UIdEstacion), 9, 0)));
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV14Pgmname));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         // The posted file type is the extension that BeforeValidate077 gives the stored photo.
         GxWebStd.gx_hidden_field( context, "RECETAS_FOTO_Filename", StringUtil.RTrim( edtRecetas_Foto_Filename));
         GxWebStd.gx_hidden_field( context, "RECETAS_FOTO_Filetype", StringUtil.RTrim( edtRecetas_Foto_Filetype));
         GxWebStd.gx_hidden_field( context, "RECETAS_FOTO_gxBlob", A21Recetas_Foto);
         // For an update of recipe 42 with no insert defaults, the hashed text is hshRecetas, then
         // 42, 0 and 0, each in the ZZZZZZZZ9 picture, then UPD; no other field is part of it.
         forbiddenHiddens = "hshRecetas";
         forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(A1UIdReceta), "ZZZZZZZZ9");
         forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(AV11Insert_UIdMomentoDia), "ZZZZZZZZ9");
         forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(AV12Insert_UIdEstacion), "ZZZZZZZZ9");
         forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!"));
         GxWebStd.gx_hidden_field( context, "hsh", GXUtil.GetEncryptedHash( forbiddenHiddens, GXKey));
         context.WriteHtmlText( "</form></body></html>") ;
      }

      /// <summary>
      /// Start event. A calling page may leave its transaction context in the web session; for an
      /// insert into this transaction its meal time and season become the new recipe's.
      /// </summary>
      protected void E11072( )
      {
         // A missing or blank TrnContext entry makes FromXml return at once, leaving the caller
         // URL, the name and the attribute list as they were.
         AV9TrnContext.FromXml( AV10WebSession.Get( "TrnContext"));
         // A context left for another transaction is ignored: its TransactionName must equal
         // AV14Pgmname exactly, and the pairs are read only in INS.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( StringUtil.StrCmp(AV9TrnContext.gxTpr_Transactionname, AV14Pgmname) == 0 ) )
         {
            foreach ( SdtTransactionContext_Attribute attribute in AV9TrnContext.gxTpr_Attributes )
            {
               AV13TrnContextAtt = attribute;
               // Names are compared exactly and any other name is skipped; on a repeated name the
               // last pair wins, and a value of "7" becomes meal time 7.
               if ( StringUtil.StrCmp(AV13TrnContextAtt.gxTpr_Attributename, "UIdMomentoDia") == 0 )
               {
                  AV11Insert_UIdMomentoDia = (int)(NumberUtil.Val( AV13TrnContextAtt.gxTpr_Attributevalue, "."));
               }
               else if ( StringUtil.StrCmp(AV13TrnContextAtt.gxTpr_Attributename, "UIdEstacion") == 0 )
               {
                  AV12Insert_UIdEstacion = (int)(NumberUtil.Val( AV13TrnContextAtt.gxTpr_Attributevalue, "."));
               }
            }
         }
      }

      /// <summary>
      /// After Trn event. A change or a delete ends the work on the recipe, so the screen returns
      /// to its caller; an insert stays for the next one.
      /// </summary>
      protected void E12072( )
      {
         // In INS nUserReturn keeps its value, so unless something else set it, webExecute draws
         // the form again instead of redirecting.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            context.nUserReturn = 1;
         }
      }

      /// <summary>
      /// The recipe named in the URL (or in vUIDRECETA when posted) is the one on the form.
      /// </summary>
      protected void standaloneNotModal( )
      {
         if ( ! (0==AV7UIdReceta) )
         {
            A1UIdReceta = AV7UIdReceta;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1UIdReceta", StringUtil.LTrim( StringUtil.Str( (decimal)(A1UIdReceta), 9, 0)));
         }
      }

      /// <summary>
      /// What the mode allows: the key is never typed, Delete works on a stored recipe, DSP and DLT
      /// only show the row, and in INS the meal time and season that the caller gave are set and
      /// locked.
      /// </summary>
      protected void standaloneModal( )
      {
         // enabled is 0 in DSP and DLT, and 1 in INS, UPD or any other mode text.
         int enabled = ( ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) ) ? 0 : 1);
         edtUIdReceta_Enabled = 0;
         bttBtn_delete_Enabled = ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ? 0 : 1);
         edtRecetas_Email_Enabled = enabled;
         edtUTitulo_Enabled = enabled;
         edtRecetas_Descripcion_Enabled = enabled;
         edtUIdMomentoDia_Enabled = enabled;
         edtUIdEstacion_Enabled = enabled;
         edtUDificultad_Enabled = enabled;
         edtUTiempoPreparacion_Enabled = enabled;
         edtRecetas_Foto_Enabled = enabled;
         edtUCantPlatos_Enabled = enabled;
         edtUCantCalorias_Enabled = enabled;
         edtRecetas_Costo_Enabled = enabled;
         edtUFechaCreacion_Enabled = enabled;
         edtUPuntajeTotal_Enabled = enabled;
         edtRecetas_AptoCeliacos_Enabled = enabled;
         edtRecetas_AptoDiabeticos_Enabled = enabled;
         edtRecetas_AptoVegetarianos_Enabled = enabled;
         edtRecetas_AptoVeganos_Enabled = enabled;
         // A default of 0 means the caller gave none, so the field stays editable and keeps its
         // value.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ! (0==AV11Insert_UIdMomentoDia) )
         {
            edtUIdMomentoDia_Enabled = 0;
            A7UIdMomentoDia = AV11Insert_UIdMomentoDia;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A7UIdMomentoDia", StringUtil.LTrim( StringUtil.Str( (decimal)(A7UIdMomentoDia), 9, 0)));
         }
         // The season follows the same rule on its own, so a caller may lock either one without
         // the other.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ! (0==AV12Insert_UIdEstacion) )
         {
            edtUIdEstacion_Enabled = 0;
            A5UIdEstacion = AV12Insert_UIdEstacion;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A5UIdEstacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A5UIdEstacion), 9, 0)));
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            StandaloneModalInsert( ) ;
         }
         // DLT, unlike DSP, keeps Delete visible and enabled, since only DSP hides the buttons.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            disable_std_buttons( ) ;
         }
      }

      /// <summary>
      /// Every property keeps the default that initialize_properties gave it: the Start event
      /// changes none of them.
      /// </summary>
      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// A recipe that is only shown can be neither saved, deleted nor left for another.
      /// </summary>
      protected void disable_std_buttons( )
      {
         bttBtn_enter_Visible = 0;
         bttBtn_delete_Visible = 0;
         bttBtn_first_Visible = 0;
         bttBtn_previous_Visible = 0;
         bttBtn_next_Visible = 0;
         bttBtn_last_Visible = 0;
         bttBtn_select_Visible = 0;
      }

      /// <summary>
      /// Checks that the save can go: in DLT that nothing still names the recipe, else that its
      /// meal time and season exist.
      /// </summary>
      protected void CONFIRM_070( )
      {
         // BeforeValidate077 first names a posted photo with its file type; the checks below run
         // only if AnyError is still 0.
         BeforeValidate077( ) ;
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               // In DLT the row's own foreign keys are not checked, only whether something still
               // names the recipe.
               OnDeleteControls077( ) ;
            }
            else
            {
               // CheckExtendedTable077 leaves cursors 2 and 3 open, so they are closed right after
               // it, even when a key was missing.
               CheckExtendedTable077( ) ;
               CloseExtendedTableCursors077( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // IsConfirmed rises to 1 only when every check passed, and Draw sends it back in a
            // hidden field.
            IsConfirmed = 1;
         }
      }

      /// <summary>
      /// 12: the row that cursor 1 has just read becomes the Z values, the state that the
      /// concurrency check compares the stored row with at the save. 0, an insert, has no stored
      /// row to remember.
      /// </summary>
      protected void ZM077( int GX_JID )
      {
         // Any number other than 12 copies nothing; each copy takes index 0 of the T00073 arrays.
         if ( GX_JID == 12 )
         {
            Z9Recetas_Email = T00073_A9Recetas_Email[0];
            Z19UDificultad = T00073_A19UDificultad[0];
            Z20UTiempoPreparacion = T00073_A20UTiempoPreparacion[0];
            Z22UCantPlatos = T00073_A22UCantPlatos[0];
            Z23UCantCalorias = T00073_A23UCantCalorias[0];
            Z24Recetas_Costo = T00073_A24Recetas_Costo[0];
            Z25UFechaCreacion = T00073_A25UFechaCreacion[0];
            Z26UPuntajeTotal = T00073_A26UPuntajeTotal[0];
            Z27Recetas_AptoCeliacos = T00073_A27Recetas_AptoCeliacos[0];
            Z28Recetas_AptoDiabeticos = T00073_A28Recetas_AptoDiabeticos[0];
            Z29Recetas_AptoVegetarianos = T00073_A29Recetas_AptoVegetarianos[0];
            Z30Recetas_AptoVeganos = T00073_A30Recetas_AptoVeganos[0];
            Z7UIdMomentoDia = T00073_A7UIdMomentoDia[0];
            Z5UIdEstacion = T00073_A5UIdEstacion[0];
         }
      }

      /// <summary>
      /// Loads the stored row of the key into the attributes.
      /// </summary>
      protected void Load077( )
      {
         /* Using cursor T00076 */
         pr_datastore1.execute(4, new Object[] {A1UIdReceta});
         // Status 101 means no row: RcdFound7 is then not touched, and every attribute keeps the
         // value it had.
         if ( (pr_datastore1.getStatus(4) != 101) )
         {
            RcdFound7 = 1;
            A9Recetas_Email = T00076_A9Recetas_Email[0];
            A17UTitulo = T00076_A17UTitulo[0];
            A18Recetas_Descripcion = T00076_A18Recetas_Descripcion[0];
            A19UDificultad = T00076_A19UDificultad[0];
            A20UTiempoPreparacion = T00076_A20UTiempoPreparacion[0];
            A22UCantPlatos = T00076_A22UCantPlatos[0];
            A23UCantCalorias = T00076_A23UCantCalorias[0];
            A24Recetas_Costo = T00076_A24Recetas_Costo[0];
            A25UFechaCreacion = T00076_A25UFechaCreacion[0];
            A26UPuntajeTotal = T00076_A26UPuntajeTotal[0];
            A27Recetas_AptoCeliacos = T00076_A27Recetas_AptoCeliacos[0];
            A28Recetas_AptoDiabeticos = T00076_A28Recetas_AptoDiabeticos[0];
            A29Recetas_AptoVegetarianos = T00076_A29Recetas_AptoVegetarianos[0];
            A30Recetas_AptoVeganos = T00076_A30Recetas_AptoVeganos[0];
            A7UIdMomentoDia = T00076_A7UIdMomentoDia[0];
            A5UIdEstacion = T00076_A5UIdEstacion[0];
            A21Recetas_Foto = T00076_A21Recetas_Foto[0];
            // The photo's null flag comes with it; BeforeValidate077 and the photo update both
            // read it.
            n21Recetas_Foto = T00076_n21Recetas_Foto[0];
         }
         pr_datastore1.close(4);
      }

      /// <summary>
      /// The foreign keys: the meal time and the season must exist. Their cursors stay open until
      /// CloseExtendedTableCursors077.
      /// </summary>
      protected void CheckExtendedTable077( )
      {
         /* Using cursor T00074 */
         pr_datastore1.execute(2, new Object[] {A7UIdMomentoDia});
         // Both checks always run, so a form with neither key found gets two messages, and the
         // focus ends on the season because it is set last.
         if ( (pr_datastore1.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'Momentos Dias'.", "ForeignKeyNotFound", 1, "UIDMOMENTODIA");
            AnyError = 1;
            GX_FocusControl = edtUIdMomentoDia_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         /* Using cursor T00075 */
         pr_datastore1.execute(3, new Object[] {A5UIdEstacion});
         if ( (pr_datastore1.getStatus(3) == 101) )
         {
            GX_msglist.addItem("No existe 'Estaciones'.", "ForeignKeyNotFound", 1, "UIDESTACION");
            AnyError = 1;
            GX_FocusControl = edtUIdEstacion_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Closes the two foreign-key cursors; callers do this whether the check passed or not.
      /// </summary>
      protected void CloseExtendedTableCursors077( )
      {
         pr_datastore1.close(2);
         pr_datastore1.close(3);
      }

      /// <summary>
      /// A recipe that an ingredient row or a step still names cannot be deleted.
      /// </summary>
      protected void OnDeleteControls077( )
      {
         /* Using cursor T000716 */
         pr_datastore1.execute(14, new Object[] {A1UIdReceta});
         // Any row found, which is any status other than 101, blocks the delete; each cursor is
         // closed right after its check, so both checks report.
         if ( (pr_datastore1.getStatus(14) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Recetas Ingredientes"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_datastore1.close(14);
         /* Using cursor T000717 */
         pr_datastore1.execute(15, new Object[] {A1UIdReceta});
         if ( (pr_datastore1.getStatus(15) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Pasos Receta"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_datastore1.close(15);
      }

      /// <summary>
      /// Update pipeline, as Insert077: each stage runs only while AnyError is 0. The photo has an
      /// update of its own after the other columns.
      /// </summary>
      protected void Update077( )
      {
         BeforeValidate077( ) ;
         if ( AnyError == 0 )
         {
            // The foreign keys are checked only when there is no earlier error, yet their cursors
            // are closed at the end in every case.
            CheckExtendedTable077( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency077( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm077( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate077( ) ;
                  // Cursor 11 writes every column except the photo, with the key as its last
                  // parameter, and cursor 12 then writes the photo and its null flag for the same
                  // key.
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000713 */
                     pr_datastore1.execute(11, new Object[] {A9Recetas_Email, A17UTitulo, A18Recetas_Descripcion, A19UDificultad, A20UTiempoPreparacion, A22UCantPlatos, A23UCantCalorias, A24Recetas_Costo, A25UFechaCreacion, A26UPuntajeTotal, A27Recetas_AptoCeliacos, A28Recetas_AptoDiabeticos, A29Recetas_AptoVegetarianos, A30Recetas_AptoVeganos, A7UIdMomentoDia, A5UIdEstacion, A1UIdReceta});
                     pr_datastore1.close(11);
                     /* Using cursor T000714 */
                     pr_datastore1.execute(12, new Object[] {n21Recetas_Foto, A21Recetas_Foto, A1UIdReceta});
                     pr_datastore1.close(12);
                     // The table is marked as changed after both writes, and the success message
                     // is queued before EndLevel077 commits.
                     dsDataStore1.SmartCacheProvider.SetUpdated("RECETAS");
                     GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
                  }
                  else
                  {
                     // A BeforeUpdate077 error gets only the general unexpected-error message.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            // EndLevel077 runs only when the first checks passed, so a failed concurrency check is
            // rolled back here, while a missing foreign key reaches neither commit nor rollback in
            // this method.
            EndLevel077( ) ;
         }
         CloseExtendedTableCursors077( ) ;
      }

      /// <summary>
      /// Delete pipeline: the row must be as it was read, and nothing may still name it.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate077( ) ;
         if ( AnyError == 0 )
         {
            // Unlike Update077, no foreign key is checked here.
            CheckOptimisticConcurrency077( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls077 and AfterConfirm077 run back to back, and AnyError is tested
            // only after both have run.
            OnDeleteControls077( ) ;
            AfterConfirm077( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete077( ) ;
               // Cursor 13 deletes the row of the key and is closed at once.
               if ( AnyError == 0 )
               {
                  /* Using cursor T000715 */
                  pr_datastore1.execute(13, new Object[] {A1UIdReceta});
                  pr_datastore1.close(13);
                  // As after an update, RECETAS is marked as changed before EndLevel077 commits or
                  // rolls back.
                  dsDataStore1.SmartCacheProvider.SetUpdated("RECETAS");
                  GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                  AnyError = 1;
               }
            }
         }
         // EndLevel077 runs on every path here, so any error raised in the stages above ends in a
         // rollback.
         EndLevel077( ) ;
      }

      /// <summary>
      /// Ends a save: the lock of the concurrency check goes, and the work is committed, or rolled
      /// back after an error.
      /// </summary>
      protected void EndLevel077( )
      {
         // Cursor 0 is closed on both paths, before the commit or rollback.
         pr_datastore1.close(0);
         if ( AnyError == 0 )
         {
            context.CommitDataStores( ) ;
         }
         else
         {
            context.RollbackDataStores( ) ;
         }
      }

      /// <summary>
      /// A photo posted with this form was saved under a temporary name: it takes its own file
      /// type before it is stored.
      /// </summary>
      protected void BeforeValidate077( )
      {
         // This runs only for a non-null photo with a posted file type: with type jpg,
         // gxblobfileaux is given the photo, takes jpg as its extension, and its URI replaces
         // A21Recetas_Foto.
         if ( ! n21Recetas_Foto && ! String.IsNullOrEmpty(StringUtil.RTrim( edtRecetas_Foto_Filetype)) )
         {
            gxblobfileaux.Source = A21Recetas_Foto;
            gxblobfileaux.SetExtension( StringUtil.RTrim( edtRecetas_Foto_Filetype));
            A21Recetas_Foto = gxblobfileaux.GetURI( );
         }
      }

      /* The rules of this transaction ask nothing more at these points of a save. */
      protected void AfterConfirm077( )
      {
      }

      protected void BeforeInsert077( )
      {
      }

      protected void BeforeUpdate077( )
      {
      }

      protected void BeforeDelete077( )
      {
      }

      /// <summary>
      /// After a save that went through: the After Trn event, and after an insert a cleared form
      /// for the next one. After an error the form stays as it was posted.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( AnyError == 0 )
         {
            E12072 ( ) ;
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               // InitAll077 clears the form and standaloneModal applies INS again, so any defaults
               // still held in AV11Insert_UIdMomentoDia and AV12Insert_UIdEstacion are locked in
               // for the next recipe.
               InitAll077( ) ;
               standaloneModal( ) ;
            }
         }
      }

      protected void ResetCaption070( )
      {
         Form.Caption = "Recetas";
      }

      /// <summary>
      /// Foreign-key check for a meal time, the twin of gxLoad_14: "[[]]" when it exists and
      /// "[[],101]" when it does not.
      /// </summary>
      protected void gxLoad_13( int A7UIdMomentoDia )
      {
         /* Using cursor T00077 */
         pr_datastore1.execute(5, new Object[] {A7UIdMomentoDia});
         // The message and the focus are the same as in CheckExtendedTable077, but this check uses
         // its own cursor 5.
         if ( (pr_datastore1.getStatus(5) == 101) )
         {
            GX_msglist.addItem("No existe 'Momentos Dias'.", "ForeignKeyNotFound", 1, "UIDMOMENTODIA");
            AnyError = 1;
            GX_FocusControl = edtUIdMomentoDia_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("[[");
         context.GX_webresponse.AddString("");
         context.GX_webresponse.AddString("]");
         // The inner list is closed before the status test, so 101 goes after it as a second
         // element.
         if ( (pr_datastore1.getStatus(5) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString("]");
         // Cursor 5 is closed only after the response is written, since its status is read a
         // second time above.
         pr_datastore1.close(5);
      }

      protected void btn_first( )
      {
         // ScanStart077 already holds the first key, so the scan is closed at once and browse077
         // loads that key.
         ScanStart077( ) ;
         ScanEnd077( ) ;
         browse077( ) ;
      }

      protected void btn_previous( )
      {
         move_previous( ) ;
         browse077( ) ;
      }

      protected void btn_next( )
      {
         move_next( ) ;
         browse077( ) ;
      }

      protected void btn_last( )
      {
         ScanStart077( ) ;
         // The scan runs to its end: the last key that it read stays in the key.
         while ( (pr_datastore1.getStatus(16) != 101) )
         {
            // On an empty table the status is already 101 and the loop never runs, which leaves
            // RcdFound7 at 0; with three keys ScanNext077 runs three times, and the third run
            // finds 101 with key three kept.
            ScanNext077( ) ;
         }
         ScanEnd077( ) ;
         browse077( ) ;
      }

      /// <summary>
      /// Shows the recipe that a browse button reached, for change, as a form opened without a
      /// recipe does: the one that the address named no longer takes the key's place. Where there
      /// is none the form stays as it is.
      /// </summary>
      protected void browse077( )
      {
         // RcdFound7 comes from the scan or move just run; at 0 the mode, the key and the form
         // stay as they were.
         if ( RcdFound7 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            AV7UIdReceta = 0;
            getByPrimaryKey( ) ;
            // In UPD every field except the key is enabled, and Delete is enabled too.
            standaloneModal( ) ;
         }
      }

      /// <summary>
      /// Reads every key in order; RcdFound7 tells whether there is any, and the key is the first.
      /// </summary>
      protected void ScanStart077( )
      {
         /* Using cursor T000718 */
         pr_datastore1.execute(16, new Object[] {});
         // RcdFound7 is reset before the read, so an empty table reports 0 and leaves A1UIdReceta
         // unchanged.
         RcdFound7 = 0;
         if ( (pr_datastore1.getStatus(16) != 101) )
         {
            RcdFound7 = 1;
            // A1UIdReceta now holds the first key, the one that btn_first shows.
            A1UIdReceta = T000718_A1UIdReceta[0];
         }
      }

      protected void ScanNext077( )
      {
         // RcdFound7 is not touched here; the caller reads status 101 of cursor 16 to learn that
         // the scan has ended.
         pr_datastore1.readNext(16);
         if ( (pr_datastore1.getStatus(16) != 101) )
         {
            // At the end of the scan the key keeps the last value read.
            A1UIdReceta = T000718_A1UIdReceta[0];
         }
      }

      protected void ScanEnd077( )
      {
         pr_datastore1.close(16);
      }

      /// <summary>
      /// 0 while no error has happened; each stage tests it, and every check in this class only
      /// ever sets it to 1.
      /// </summary>
      private short AnyError ;
      private short GxWebError ;
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// 1 when the last scan or load found a row; ScanStart077 resets it to 0, while Load077 only
      /// ever sets it to 1.
      /// </summary>
      private short RcdFound7 ;
      private short nKeyPressed ;
      private bool wbErr ;
      private bool wbTemp ;
      private bool Gx_longc ;
      /// <summary>
      /// True when the photo is null; it goes with the photo to the store.
      /// </summary>
      private bool n21Recetas_Foto ;
      private int idxLst ;
      /// <summary>
      /// The A fields hold the recipe as shown on the form and as written by the saves.
      /// </summary>
      private int A1UIdReceta ;
      private int A5UIdEstacion ;
      private int A7UIdMomentoDia ;
      private int A19UDificultad ;
      private int A20UTiempoPreparacion ;
      private int A22UCantPlatos ;
      private int A23UCantCalorias ;
      private long A24Recetas_Costo ;
      private DateTime A25UFechaCreacion ;
      private decimal A26UPuntajeTotal ;
      private short A27Recetas_AptoCeliacos ;
      private short A28Recetas_AptoDiabeticos ;
      private short A29Recetas_AptoVegetarianos ;
      private short A30Recetas_AptoVeganos ;
      private String A9Recetas_Email ;
      private String A17UTitulo ;
      private String A18Recetas_Descripcion ;
      private String A21Recetas_Foto ;
      /// <summary>
      /// The Z fields hold the row as ZM077 copied it from the store; Draw sends them with the
      /// form.
      /// </summary>
      private int Z1UIdReceta ;
      private int Z5UIdEstacion ;
      private int Z7UIdMomentoDia ;
      private int Z19UDificultad ;
      private int Z20UTiempoPreparacion ;
      private int Z22UCantPlatos ;
      private int Z23UCantCalorias ;
      private long Z24Recetas_Costo ;
      private DateTime Z25UFechaCreacion ;
      private decimal Z26UPuntajeTotal ;
      private short Z27Recetas_AptoCeliacos ;
      private short Z28Recetas_AptoDiabeticos ;
      private short Z29Recetas_AptoVegetarianos ;
      private short Z30Recetas_AptoVeganos ;
      private String Z9Recetas_Email ;
      private String Z17UTitulo ;
      private String Z18Recetas_Descripcion ;
      private String Z21Recetas_Foto ;
      private int N5UIdEstacion ;
      private int N7UIdMomentoDia ;
      /// <summary>
      /// The key from the address; 0 means no recipe, and browse077 sets it to 0.
      /// </summary>
      private int AV7UIdReceta ;
      /// <summary>
      /// Meal time and season given by the caller for an insert; 0 means none was given.
      /// </summary>
      private int AV11Insert_UIdMomentoDia ;
      private int AV12Insert_UIdEstacion ;
      /// <summary>
      /// Compared with the context's TransactionName and sent as vPGMNAME.
      /// </summary>
      private String AV14Pgmname ;
      private SdtTransactionContext AV9TrnContext ;
      private GxWebSession AV10WebSession ;
      private SdtTransactionContext_Attribute AV13TrnContextAtt ;
      /// <summary>
      /// The mode text, such as INS, UPD, DLT or DSP, taken from the URL or set to UPD by
      /// browse077.
      /// </summary>
      private String Gx_mode ;
      private String sMode7 ;
      private String wcpOGx_mode ;
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      /// <summary>
      /// Decrypted from the session cookie on each request; the hash that Draw writes depends on
      /// it.
      /// </summary>
      private String GXKey ;
      private String GXCCtlgxBlob ;
      /// <summary>
      /// Built afresh in each Draw, starting from the literal hshRecetas; only its hash is written
      /// to the page.
      /// </summary>
      private String forbiddenHiddens ;
      private String hsh ;
      private String GX_FocusControl ;
      private String sPrefix ;
      private String scmdbuf ;
      private String sEvt ;
      private String sEvtType ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sDynURL ;
      private String FormProcess ;
      private String bodyStyle ;
      private String ClassString ;
      private String StyleString ;
      private String TempTags ;
      private String PreviousTooltip ;
      private String PreviousCaption ;
      private String sImgUrl ;
      private String lblTitle_Internalname ;
      private String lblTitle_Jsonclick ;
      private String divTitlecontainer_Internalname ;
      private String divToolbarcell_Internalname ;
      private String divFormcontainer_Internalname ;
      private String divMaintable_Internalname ;
      private String bttBtn_first_Internalname ;
      private String bttBtn_first_Jsonclick ;
      private int bttBtn_first_Visible ;
      private String bttBtn_previous_Internalname ;
      private String bttBtn_previous_Jsonclick ;
      private int bttBtn_previous_Visible ;
      private String bttBtn_next_Internalname ;
      private String bttBtn_next_Jsonclick ;
      private int bttBtn_next_Visible ;
      private String bttBtn_last_Internalname ;
      private String bttBtn_last_Jsonclick ;
      private int bttBtn_last_Visible ;
      private String bttBtn_select_Internalname ;
      private String bttBtn_select_Jsonclick ;
      private int bttBtn_select_Visible ;
      private String bttBtn_enter_Internalname ;
      private String bttBtn_enter_Jsonclick ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_enter_Enabled ;
      private String bttBtn_cancel_Internalname ;
      private String bttBtn_cancel_Jsonclick ;
      private int bttBtn_cancel_Visible ;
      private String bttBtn_delete_Internalname ;
      private String bttBtn_delete_Jsonclick ;
      private int bttBtn_delete_Visible ;
      private int bttBtn_delete_Enabled ;
      private String imgprompt_5_Internalname ;
      private String imgprompt_5_Link ;
      private int imgprompt_5_Visible ;
      private String imgprompt_7_Internalname ;
      private String imgprompt_7_Link ;
      private int imgprompt_7_Visible ;
      private String edtUIdReceta_Internalname ;
      private String edtUIdReceta_Jsonclick ;
      private int edtUIdReceta_Enabled ;
      private String edtRecetas_Email_Internalname ;
      private int edtRecetas_Email_Enabled ;
      private String edtUTitulo_Internalname ;
      private int edtUTitulo_Enabled ;
      private String edtRecetas_Descripcion_Internalname ;
      private int edtRecetas_Descripcion_Enabled ;
      private String edtUIdMomentoDia_Internalname ;
      private String edtUIdMomentoDia_Jsonclick ;
      private int edtUIdMomentoDia_Enabled ;
      private String edtUIdEstacion_Internalname ;
      private String edtUIdEstacion_Jsonclick ;
      private int edtUIdEstacion_Enabled ;
      private String edtUDificultad_Internalname ;
      private String edtUDificultad_Jsonclick ;
      private int edtUDificultad_Enabled ;
      private String edtUTiempoPreparacion_Internalname ;
      private String edtUTiempoPreparacion_Jsonclick ;
      private int edtUTiempoPreparacion_Enabled ;
      private String edtRecetas_Foto_Internalname ;
      private String edtRecetas_Foto_Jsonclick ;
      private String edtRecetas_Foto_Filename ;
      private String edtRecetas_Foto_Filetype ;
      private String edtRecetas_Foto_Contenttype ;
      private String edtRecetas_Foto_Parameters ;
      private int edtRecetas_Foto_Enabled ;
      private String edtUCantPlatos_Internalname ;
      private String edtUCantPlatos_Jsonclick ;
      private int edtUCantPlatos_Enabled ;
      private String edtUCantCalorias_Internalname ;
      private String edtUCantCalorias_Jsonclick ;
      private int edtUCantCalorias_Enabled ;
      private String edtRecetas_Costo_Internalname ;
      private String edtRecetas_Costo_Jsonclick ;
      private int edtRecetas_Costo_Enabled ;
      private String edtUFechaCreacion_Internalname ;
      private String edtUFechaCreacion_Jsonclick ;
      private int edtUFechaCreacion_Enabled ;
      private String edtUPuntajeTotal_Internalname ;
      private String edtUPuntajeTotal_Jsonclick ;
      private int edtUPuntajeTotal_Enabled ;
      private String edtRecetas_AptoCeliacos_Internalname ;
      private String edtRecetas_AptoCeliacos_Jsonclick ;
      private int edtRecetas_AptoCeliacos_Enabled ;
      private String edtRecetas_AptoDiabeticos_Internalname ;
      private String edtRecetas_AptoDiabeticos_Jsonclick ;
      private int edtRecetas_AptoDiabeticos_Enabled ;
      private String edtRecetas_AptoVegetarianos_Internalname ;
      private String edtRecetas_AptoVegetarianos_Jsonclick ;
      private int edtRecetas_AptoVegetarianos_Enabled ;
      private String edtRecetas_AptoVeganos_Internalname ;
      private String edtRecetas_AptoVeganos_Jsonclick ;
      private int edtRecetas_AptoVeganos_Enabled ;
      private GXWebForm Form ;
      /// <summary>
      /// Helper file for BeforeValidate077: given the photo as its source, it takes the posted
      /// extension and yields the new URI.
      /// </summary>
      private GxFile gxblobfileaux ;
      private GxUnknownObjectCollection isValidOutput ;
      private GxDataStore dsDataStore1 ;
      /// <summary>
      /// Cursors are addressed by number: 2 and 3 check foreign keys, 4 loads the row, 5 serves
      /// gxLoad_13, 11 to 13 write, 14 and 15 look for references, 16 scans keys, and EndLevel077
      /// closes 0.
      /// </summary>
      private DataStoreProvider pr_datastore1 ;
      private DataStoreProvider pr_default ;
      /// <summary>
      /// Each T-prefixed group of arrays receives the columns that one cursor fetched, with index 0
      /// as its current row: T00073 feeds ZM077, T00076 feeds Load077, and T000718 feeds the key
      /// scan.
      /// </summary>
      private int[] T00072_A1UIdReceta ;
      private String[] T00072_A9Recetas_Email ;
      private String[] T00072_A17UTitulo ;
      private String[] T00072_A18Recetas_Descripcion ;
      private int[] T00072_A19UDificultad ;
      private int[] T00072_A20UTiempoPreparacion ;
      private int[] T00072_A22UCantPlatos ;
      private int[] T00072_A23UCantCalorias ;
      private long[] T00072_A24Recetas_Costo ;
      private DateTime[] T00072_A25UFechaCreacion ;
      private decimal[] T00072_A26UPuntajeTotal ;
      private short[] T00072_A27Recetas_AptoCeliacos ;
      private short[] T00072_A28Recetas_AptoDiabeticos ;
      private short[] T00072_A29Recetas_AptoVegetarianos ;
      private short[] T00072_A30Recetas_AptoVeganos ;
      private int[] T00072_A7UIdMomentoDia ;
      private int[] T00072_A5UIdEstacion ;
      private String[] T00072_A21Recetas_Foto ;
      private bool[] T00072_n21Recetas_Foto ;
      private int[] T00073_A1UIdReceta ;
      private String[] T00073_A9Recetas_Email ;
      private String[] T00073_A17UTitulo ;
      private String[] T00073_A18Recetas_Descripcion ;
      private int[] T00073_A19UDificultad ;
      private int[] T00073_A20UTiempoPreparacion ;
      private int[] T00073_A22UCantPlatos ;
      private int[] T00073_A23UCantCalorias ;
      private long[] T00073_A24Recetas_Costo ;
      private DateTime[] T00073_A25UFechaCreacion ;
      private decimal[] T00073_A26UPuntajeTotal ;
      private short[] T00073_A27Recetas_AptoCeliacos ;
      private short[] T00073_A28Recetas_AptoDiabeticos ;
      private short[] T00073_A29Recetas_AptoVegetarianos ;
      private short[] T00073_A30Recetas_AptoVeganos ;
      private int[] T00073_A7UIdMomentoDia ;
      private int[] T00073_A5UIdEstacion ;
      private String[] T00073_A21Recetas_Foto ;
      private bool[] T00073_n21Recetas_Foto ;
      private int[] T00074_A7UIdMomentoDia ;
      private int[] T00075_A5UIdEstacion ;
      private int[] T00076_A1UIdReceta ;
      private String[] T00076_A9Recetas_Email ;
      private String[] T00076_A17UTitulo ;
      private String[] T00076_A18Recetas_Descripcion ;
      private int[] T00076_A19UDificultad ;
      private int[] T00076_A20UTiempoPreparacion ;
      private int[] T00076_A22UCantPlatos ;
      private int[] T00076_A23UCantCalorias ;
      private long[] T00076_A24Recetas_Costo ;
      private DateTime[] T00076_A25UFechaCreacion ;
      private decimal[] T00076_A26UPuntajeTotal ;
      private short[] T00076_A27Recetas_AptoCeliacos ;
      private short[] T00076_A28Recetas_AptoDiabeticos ;
      private short[] T00076_A29Recetas_AptoVegetarianos ;
      private short[] T00076_A30Recetas_AptoVeganos ;
      private int[] T00076_A7UIdMomentoDia ;
      private int[] T00076_A5UIdEstacion ;
      private String[] T00076_A21Recetas_Foto ;
      private bool[] T00076_n21Recetas_Foto ;
      private int[] T00077_A7UIdMomentoDia ;
      private int[] T00078_A5UIdEstacion ;
      private int[] T00079_A1UIdReceta ;
      private int[] T000710_A1UIdReceta ;
      private int[] T000711_A1UIdReceta ;
      private int[] T000712_A1UIdReceta ;
      /// <summary>
      /// These receive ingredient and step rows that still name a recipe; OnDeleteControls077 only
      /// tests whether any such row exists.
      /// </summary>
      private int[] T000716_A1UIdReceta ;
      private int[] T000716_A2UIdIngrediente ;
      private int[] T000717_A13UIdPasoReceta ;
      private int[] T000717_A1UIdReceta ;
      private int[] T000718_A1UIdReceta ;
      private int[] T000719_A7UIdMomentoDia ;
      private int[] T000720_A5UIdEstacion ;
   }

}
