/*
 * Handles record lookup, navigation and the Enter and Delete buttons of a web transaction form
 * over the RECETAS table, using the shared data store pr_datastore1, whose cursors are addressed
 * by number. Lookups set RcdFound7 and the key A1UIdReceta. btn_enter then picks insert, update or
 * delete from Gx_mode, RcdFound7 and whether A1UIdReceta still equals the remembered key
 * Z1UIdReceta. A failure sets AnyError to 1 and queues a message in GX_msglist, and later steps
 * check AnyError before running. Field values and focus changes are pushed to the browser with
 * ajax_rsp_assign_attri, and each cursor opened here is closed before its method returns.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.Security;
using System.Resources;
using GeneXus.Data;
using System.Data.SqlTypes;
using System.Web.UI.WebControls;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Storage;

namespace GeneXus.Programs
{
	public partial class recetas : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Checks that an 'Estaciones' row exists for A5UIdEstacion and writes a small bracketed
		/// reply. A found row yields "[[]]". A missing one, which the cursor reports as status 101,
		/// yields "[[],101]", adds a ForeignKeyNotFound message and moves focus to the UIdEstacion
		/// field.
		/// </summary>
		protected void gxLoad_14( int A5UIdEstacion )
		{
			/* Using cursor T00078 */
			pr_datastore1.execute(6, new Object[] {A5UIdEstacion});
			if ( (pr_datastore1.getStatus(6) == 101) )
			{
				GX_msglist.addItem("No existe 'Estaciones'.", "ForeignKeyNotFound", 1, "UIDESTACION");
				// Later steps such as Insert077 test AnyError, so this flag stops the save chain.
				AnyError = 1;
				GX_FocusControl = edtUIdEstacion_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("[[");
			context.GX_webresponse.AddString("");
			context.GX_webresponse.AddString("]");
			// Status is read again after writing the opening bracket, so the 101 marker lands
			// inside the outer array.
			if ( (pr_datastore1.getStatus(6) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString("]");
			pr_datastore1.close(6);
		}

		/// <summary>
		/// Checks only whether a row with key A1UIdReceta exists. It sets RcdFound7 to 1 or 0 and
		/// loads no field values, so callers that need the data must follow with getByPrimaryKey.
		/// </summary>
		protected void GetKey077( )
		{
			/* Using cursor T00077 */
			pr_datastore1.execute(7, new Object[] {A1UIdReceta});
			if ( (pr_datastore1.getStatus(7) != 101) )
			{
				RcdFound7 = 1;
			}
			else
			{
				RcdFound7 = 0;
			}
			pr_datastore1.close(7);
		}

		/// <summary>
		/// Reads the full row for A1UIdReceta and copies each column into its A field, sending each
		/// value to the client. On a hit, Z1UIdReceta records the key so btn_enter and btn_delete
		/// can tell when the user has typed a different key. On a miss, non-key fields are cleared
		/// and RcdFound7 is set to 0.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T00073 */
			pr_datastore1.execute(1, new Object[] {A1UIdReceta});
			if ( (pr_datastore1.getStatus(1) != 101) )
			{
				// ZM077(12) runs before the fields are overwritten, preparing the row state for
				// this read.
				ZM077( 12) ;
				RcdFound7 = 1;
				A1UIdReceta = T00073_A1UIdReceta[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1UIdReceta", StringUtil.LTrim( StringUtil.Str( (decimal)(A1UIdReceta), 9, 0)));
				A9Recetas_Email = T00073_A9Recetas_Email[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A9Recetas_Email", A9Recetas_Email);
				A17UTitulo = T00073_A17UTitulo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A17UTitulo", A17UTitulo);
				A18Recetas_Descripcion = T00073_A18Recetas_Descripcion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A18Recetas_Descripcion", A18Recetas_Descripcion);
				A19UDificultad = T00073_A19UDificultad[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A19UDificultad", StringUtil.LTrim( StringUtil.Str( (decimal)(A19UDificultad), 9, 0)));
				A20UTiempoPreparacion = T00073_A20UTiempoPreparacion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A20UTiempoPreparacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A20UTiempoPreparacion), 9, 0)));
				A22UCantPlatos = T00073_A22UCantPlatos[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A22UCantPlatos", StringUtil.LTrim( StringUtil.Str( (decimal)(A22UCantPlatos), 9, 0)));
				A23UCantCalorias = T00073_A23UCantCalorias[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A23UCantCalorias", StringUtil.LTrim( StringUtil.Str( (decimal)(A23UCantCalorias), 9, 0)));
				A24Recetas_Costo = T00073_A24Recetas_Costo[0];
				// Cost is formatted with 18 digits and no decimals, while the score below keeps 6
				// decimals. A score of 4.5, for example, is sent as "4.500000" after trimming.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A24Recetas_Costo", StringUtil.LTrim( StringUtil.Str( (decimal)(A24Recetas_Costo), 18, 0)));
				A25UFechaCreacion = T00073_A25UFechaCreacion[0];
				// The timestamp is formatted as 10 date characters and 8 time characters with "/"
				// and ":" separators.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A25UFechaCreacion", context.localUtil.TToC( A25UFechaCreacion, 10, 8, 0, 3, "/", ":", " "));
				A26UPuntajeTotal = T00073_A26UPuntajeTotal[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A26UPuntajeTotal", StringUtil.LTrim( StringUtil.Str( A26UPuntajeTotal, 18, 6)));
				A27Recetas_AptoCeliacos = T00073_A27Recetas_AptoCeliacos[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A27Recetas_AptoCeliacos", StringUtil.Str( (decimal)(A27Recetas_AptoCeliacos), 1, 0));
				A28Recetas_AptoDiabeticos = T00073_A28Recetas_AptoDiabeticos[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A28Recetas_AptoDiabeticos", StringUtil.Str( (decimal)(A28Recetas_AptoDiabeticos), 1, 0));
				A29Recetas_AptoVegetarianos = T00073_A29Recetas_AptoVegetarianos[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A29Recetas_AptoVegetarianos", StringUtil.Str( (decimal)(A29Recetas_AptoVegetarianos), 1, 0));
				A30Recetas_AptoVeganos = T00073_A30Recetas_AptoVeganos[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A30Recetas_AptoVeganos", StringUtil.Str( (decimal)(A30Recetas_AptoVeganos), 1, 0));
				A7UIdMomentoDia = T00073_A7UIdMomentoDia[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A7UIdMomentoDia", StringUtil.LTrim( StringUtil.Str( (decimal)(A7UIdMomentoDia), 9, 0)));
				A5UIdEstacion = T00073_A5UIdEstacion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A5UIdEstacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A5UIdEstacion), 9, 0)));
				A21Recetas_Foto = T00073_A21Recetas_Foto[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A21Recetas_Foto", A21Recetas_Foto);
				// The photo also needs its control URL updated, because the image control shows
				// the file by path and not by value.
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRecetas_Foto_Internalname, "URL", context.PathToRelativeUrl( A21Recetas_Foto), true);
				// n21Recetas_Foto carries the null indicator for the photo column. It is passed
				// along with the value when inserting.
				n21Recetas_Foto = T00073_n21Recetas_Foto[0];
				Z1UIdReceta = A1UIdReceta;
				// Gx_mode is saved in sMode7, switched to "DSP" while Load077 runs, and restored
				// afterwards. Each change is also sent with a signed hash of the mode so the
				// client's mode value can be checked.
				sMode7 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
				Load077( ) ;
				// If Load077 reports an error, the row is treated as not found and its non-key
				// fields are reset, even though the cursor returned it.
				if ( AnyError == 1 )
				{
					RcdFound7 = 0;
					InitializeNonKey077( ) ;
				}
				Gx_mode = sMode7;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			}
			else
			{
				RcdFound7 = 0;
				InitializeNonKey077( ) ;
				sMode7 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
				// On a miss, standaloneModal runs under display mode so that default values are
				// computed for an empty record.
				standaloneModal( ) ;
				Gx_mode = sMode7;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			}
			pr_datastore1.close(1);
		}

		/// <summary>
		/// Does the existence check first, but both branches are empty, so the RcdFound7 it leaves
		/// is overwritten by getByPrimaryKey.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey077( ) ;
			if ( RcdFound7 == 0 )
			{
			}
			else
			{
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Moves A1UIdReceta to the next key. Cursor 8 is scanned past keys smaller than the
		/// current one, and only a key strictly greater is taken. With current key 5 and rows 7 and
		/// 9, for example, the key becomes 7 and RcdFound7 becomes 1. If none qualifies, the key is
		/// left unchanged and RcdFound7 stays 0.
		/// </summary>
		protected void move_next( )
		{
			RcdFound7 = 0;
			/* Using cursor T000710 */
			pr_datastore1.execute(8, new Object[] {A1UIdReceta});
			if ( (pr_datastore1.getStatus(8) != 101) )
			{
				while ( (pr_datastore1.getStatus(8) != 101) && ( ( T000710_A1UIdReceta[0] < A1UIdReceta ) ) )
				{
					pr_datastore1.readNext(8);
				}
				if ( (pr_datastore1.getStatus(8) != 101) && ( ( T000710_A1UIdReceta[0] > A1UIdReceta ) ) )
				{
					A1UIdReceta = T000710_A1UIdReceta[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1UIdReceta", StringUtil.LTrim( StringUtil.Str( (decimal)(A1UIdReceta), 9, 0)));
					RcdFound7 = 1;
				}
			}
			pr_datastore1.close(8);
		}

		/// <summary>
		/// Mirror of move_next on cursor 9. Keys larger than the current one are skipped, and only
		/// a strictly smaller key is accepted as the previous record.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound7 = 0;
			/* Using cursor T000711 */
			pr_datastore1.execute(9, new Object[] {A1UIdReceta});
			if ( (pr_datastore1.getStatus(9) != 101) )
			{
				while ( (pr_datastore1.getStatus(9) != 101) && ( ( T000711_A1UIdReceta[0] > A1UIdReceta ) ) )
				{
					pr_datastore1.readNext(9);
				}
				if ( (pr_datastore1.getStatus(9) != 101) && ( ( T000711_A1UIdReceta[0] < A1UIdReceta ) ) )
				{
					A1UIdReceta = T000711_A1UIdReceta[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1UIdReceta", StringUtil.LTrim( StringUtil.Str( (decimal)(A1UIdReceta), 9, 0)));
					RcdFound7 = 1;
				}
			}
			pr_datastore1.close(9);
		}

		/// <summary>
		/// Resolves the Enter action. "INS" mode always inserts. Otherwise, when the stored row
		/// exists, a changed key is rejected and restored from Z1UIdReceta, "DLT" deletes, and any
		/// other mode updates. When no row exists, a changed key inserts, "UPD" reports the record
		/// as deleted, and any other mode inserts.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey077( ) ;
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				/* Insert record */
				GX_FocusControl = edtRecetas_Email_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				Insert077( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound7 == 1 )
				{
					// The key differs from the one last loaded, so updating would hit a different
					// row. The key is reset and the user must load the record first.
					if ( A1UIdReceta != Z1UIdReceta )
					{
						A1UIdReceta = Z1UIdReceta;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1UIdReceta", StringUtil.LTrim( StringUtil.Str( (decimal)(A1UIdReceta), 9, 0)));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "UIDRECETA");
						AnyError = 1;
						GX_FocusControl = edtUIdReceta_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
					{
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtRecetas_Email_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						Update077( ) ;
						GX_FocusControl = edtRecetas_Email_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// No stored row and a new key means the user is entering a fresh record, so it
					// is inserted whatever the mode.
					if ( A1UIdReceta != Z1UIdReceta )
					{
						GX_FocusControl = edtRecetas_Email_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						Insert077( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// In update mode a missing row means it was removed after it was loaded,
						// so nothing is written.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							/* Record modified by another user */
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "UIDRECETA");
							AnyError = 1;
							GX_FocusControl = edtUIdReceta_Internalname;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Record not found */
							GX_FocusControl = edtRecetas_Email_Internalname;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
							Insert077( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			AfterTrn( ) ;
			// Only a successful update or delete sets nUserReturn, marking the form to return to
			// its caller. Inserts keep the form open.
			if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 || StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Deletes only when the key is still the one last loaded (Z1UIdReceta). Otherwise the key
		/// is restored and a GXM_getbeforedlt message asks the user to retrieve the record first.
		/// </summary>
		protected void btn_delete( )
		{
			if ( A1UIdReceta != Z1UIdReceta )
			{
				A1UIdReceta = Z1UIdReceta;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1UIdReceta", StringUtil.LTrim( StringUtil.Str( (decimal)(A1UIdReceta), 9, 0)));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "UIDRECETA");
				AnyError = 1;
				GX_FocusControl = edtUIdReceta_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtRecetas_Email_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError == 0 )
			{
			}
		}

		/// <summary>
		/// Rereads the stored row with cursor 0 and compares it with the Z values captured at load
		/// time. Status 103 is reported as a locked record. A missing row (101) or any differing
		/// column is reported as RecordWasChanged. Title, description and photo are not part of
		/// this comparison. Inserts skip the whole check, since no earlier row exists.
		/// </summary>
		protected void CheckOptimisticConcurrency077( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				/* Using cursor T00072 */
				pr_datastore1.execute(0, new Object[] {A1UIdReceta});
				if ( (pr_datastore1.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RECETAS"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc collects the result across three chained conditions, so a
					// difference found in the first group carries through to the final test.
					Gx_longc = false;
					if ( (pr_datastore1.getStatus(0) == 101) || ( StringUtil.StrCmp(Z9Recetas_Email, T00072_A9Recetas_Email[0]) != 0 ) || ( Z19UDificultad != T00072_A19UDificultad[0] ) || ( Z20UTiempoPreparacion != T00072_A20UTiempoPreparacion[0] ) || ( Z22UCantPlatos != T00072_A22UCantPlatos[0] ) || ( Z23UCantCalorias != T00072_A23UCantCalorias[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z24Recetas_Costo != T00072_A24Recetas_Costo[0] ) || ( Z25UFechaCreacion != T00072_A25UFechaCreacion[0] ) || ( Z26UPuntajeTotal != T00072_A26UPuntajeTotal[0] ) || ( Z27Recetas_AptoCeliacos != T00072_A27Recetas_AptoCeliacos[0] ) || ( Z28Recetas_AptoDiabeticos != T00072_A28Recetas_AptoDiabeticos[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z29Recetas_AptoVegetarianos != T00072_A29Recetas_AptoVegetarianos[0] ) || ( Z30Recetas_AptoVeganos != T00072_A30Recetas_AptoVeganos[0] ) || ( Z7UIdMomentoDia != T00072_A7UIdMomentoDia[0] ) || ( Z5UIdEstacion != T00072_A5UIdEstacion[0] ) )
					{
						// Each differing column is logged with its old and current values before
						// the single error message is added.
						if ( StringUtil.StrCmp(Z9Recetas_Email, T00072_A9Recetas_Email[0]) != 0 )
						{
							GXUtil.WriteLog("recetas:[seudo value changed for attri]Recetas_Email");
							GXUtil.WriteLogRaw("Old: ",Z9Recetas_Email);
							GXUtil.WriteLogRaw("Current: ",T00072_A9Recetas_Email[0]);
						}
						if ( Z19UDificultad != T00072_A19UDificultad[0] )
						{
							GXUtil.WriteLog("recetas:[seudo value changed for attri]UDificultad");
							GXUtil.WriteLogRaw("Old: ",Z19UDificultad);
							GXUtil.WriteLogRaw("Current: ",T00072_A19UDificultad[0]);
						}
						if ( Z20UTiempoPreparacion != T00072_A20UTiempoPreparacion[0] )
						{
							GXUtil.WriteLog("recetas:[seudo value changed for attri]UTiempoPreparacion");
							GXUtil.WriteLogRaw("Old: ",Z20UTiempoPreparacion);
							GXUtil.WriteLogRaw("Current: ",T00072_A20UTiempoPreparacion[0]);
						}
						if ( Z22UCantPlatos != T00072_A22UCantPlatos[0] )
						{
							GXUtil.WriteLog("recetas:[seudo value changed for attri]UCantPlatos");
							GXUtil.WriteLogRaw("Old: ",Z22UCantPlatos);
							GXUtil.WriteLogRaw("Current: ",T00072_A22UCantPlatos[0]);
						}
						if ( Z23UCantCalorias != T00072_A23UCantCalorias[0] )
						{
							GXUtil.WriteLog("recetas:[seudo value changed for attri]UCantCalorias");
							GXUtil.WriteLogRaw("Old: ",Z23UCantCalorias);
							GXUtil.WriteLogRaw("Current: ",T00072_A23UCantCalorias[0]);
						}
						if ( Z24Recetas_Costo != T00072_A24Recetas_Costo[0] )
						{
							GXUtil.WriteLog("recetas:[seudo value changed for attri]Recetas_Costo");
							GXUtil.WriteLogRaw("Old: ",Z24Recetas_Costo);
							GXUtil.WriteLogRaw("Current: ",T00072_A24Recetas_Costo[0]);
						}
						if ( Z25UFechaCreacion != T00072_A25UFechaCreacion[0] )
						{
							GXUtil.WriteLog("recetas:[seudo value changed for attri]UFechaCreacion");
							GXUtil.WriteLogRaw("Old: ",Z25UFechaCreacion);
							GXUtil.WriteLogRaw("Current: ",T00072_A25UFechaCreacion[0]);
						}
						if ( Z26UPuntajeTotal != T00072_A26UPuntajeTotal[0] )
						{
							GXUtil.WriteLog("recetas:[seudo value changed for attri]UPuntajeTotal");
							GXUtil.WriteLogRaw("Old: ",Z26UPuntajeTotal);
							GXUtil.WriteLogRaw("Current: ",T00072_A26UPuntajeTotal[0]);
						}
						if ( Z27Recetas_AptoCeliacos != T00072_A27Recetas_AptoCeliacos[0] )
						{
							GXUtil.WriteLog("recetas:[seudo value changed for attri]Recetas_AptoCeliacos");
							GXUtil.WriteLogRaw("Old: ",Z27Recetas_AptoCeliacos);
							GXUtil.WriteLogRaw("Current: ",T00072_A27Recetas_AptoCeliacos[0]);
						}
						if ( Z28Recetas_AptoDiabeticos != T00072_A28Recetas_AptoDiabeticos[0] )
						{
							GXUtil.WriteLog("recetas:[seudo value changed for attri]Recetas_AptoDiabeticos");
							GXUtil.WriteLogRaw("Old: ",Z28Recetas_AptoDiabeticos);
							GXUtil.WriteLogRaw("Current: ",T00072_A28Recetas_AptoDiabeticos[0]);
						}
						if ( Z29Recetas_AptoVegetarianos != T00072_A29Recetas_AptoVegetarianos[0] )
						{
							GXUtil.WriteLog("recetas:[seudo value changed for attri]Recetas_AptoVegetarianos");
							GXUtil.WriteLogRaw("Old: ",Z29Recetas_AptoVegetarianos);
							GXUtil.WriteLogRaw("Current: ",T00072_A29Recetas_AptoVegetarianos[0]);
						}
						if ( Z30Recetas_AptoVeganos != T00072_A30Recetas_AptoVeganos[0] )
						{
							GXUtil.WriteLog("recetas:[seudo value changed for attri]Recetas_AptoVeganos");
							GXUtil.WriteLogRaw("Old: ",Z30Recetas_AptoVeganos);
							GXUtil.WriteLogRaw("Current: ",T00072_A30Recetas_AptoVeganos[0]);
						}
						if ( Z7UIdMomentoDia != T00072_A7UIdMomentoDia[0] )
						{
							GXUtil.WriteLog("recetas:[seudo value changed for attri]UIdMomentoDia");
							GXUtil.WriteLogRaw("Old: ",Z7UIdMomentoDia);
							GXUtil.WriteLogRaw("Current: ",T00072_A7UIdMomentoDia[0]);
						}
						if ( Z5UIdEstacion != T00072_A5UIdEstacion[0] )
						{
							GXUtil.WriteLog("recetas:[seudo value changed for attri]UIdEstacion");
							GXUtil.WriteLogRaw("Old: ",Z5UIdEstacion);
							GXUtil.WriteLogRaw("Current: ",T00072_A5UIdEstacion[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"RECETAS"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Runs the insert chain, with each step gated on AnyError: before-validate, extended-table
		/// checks, ZM077(0), the concurrency check, after-confirm and before-insert. Only then does
		/// cursor 10 write the row. CloseExtendedTableCursors077 always runs, and EndLevel077 runs
		/// once validation has passed.
		/// </summary>
		protected void Insert077( )
		{
			BeforeValidate077( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable077( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM077( 0) ;
				CheckOptimisticConcurrency077( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm077( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert077( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000712 */
							pr_datastore1.execute(10, new Object[] {A9Recetas_Email, A17UTitulo, A18Recetas_Descripcion, A19UDificultad, A20UTiempoPreparacion, n21Recetas_Foto, A21Recetas_Foto, A22UCantPlatos, A23UCantCalorias, A24Recetas_Costo, A25UFechaCreacion, A26UPuntajeTotal, A27Recetas_AptoCeliacos, A28Recetas_AptoDiabeticos, A29Recetas_AptoVegetarianos, A30Recetas_AptoVeganos, A7UIdMomentoDia, A5UIdEstacion});
							// The key is generated by the database, so the new A1UIdReceta is read
							// back from the cursor's output and sent to the client.
							A1UIdReceta = T000712_A1UIdReceta[0];
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1UIdReceta", StringUtil.LTrim( StringUtil.Str( (decimal)(A1UIdReceta), 9, 0)));
							pr_datastore1.close(10);
							// Marks RECETAS as updated in the data store's smart cache so cached
							// reads of the table are not reused after this insert.
							dsDataStore1.SmartCacheProvider.SetUpdated("RECETAS");
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
									ResetCaption070( ) ;
								}
							}
						}
						else
						{
							// A failure in BeforeInsert077 that does not set AnyError itself is
							// reported here as an unexpected error.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, Load077 reloads the record so the form
					// shows the current data.
					Load077( ) ;
				}
				EndLevel077( ) ;
			}
			CloseExtendedTableCursors077( ) ;
		}
	}
}
