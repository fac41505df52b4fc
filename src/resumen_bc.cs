/*
 * Validates a header-and-detail entry form before it is saved. CONFIRM_0214 walks the rows of
 * Grid1 and decides for each one whether it is an insert, update or delete. For insert and update
 * rows it runs the row checks and then CONFIRM_0215, CONFIRM_0216 and CONFIRM_0217 for the nested
 * grids, with CONFIRM_0215 applying the same decision table to its own rows. The methods share
 * Gx_mode, AnyError and IsConfirmed, so each nested step sees the error state left by the step
 * before it. After each row, the current values, their Z copies and the row flags are posted back
 * under keys suffixed with the row index. ZM0213, Load0213 and the standalone methods fill the
 * header's Z copies, read the header record and set per-mode defaults and button states.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Drawing.Imaging;
using System.Security;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class resumen_bc : GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Confirms each row of the montos grid against the database, using three row flags plus
		/// RcdFound15 from GetKey0215. A row is only examined when it exists or was modified, so
		/// untouched new rows are skipped. Nothing in the loop body increments nGXsfl_91_idx
		/// directly, so the loop ends only if ReadRow0215 or a method it calls advances it toward
		/// nRC_Gridresumen_bc_tipocomp_montos.
		/// </summary>
		protected void CONFIRM_0215( )
		{
			nGXsfl_91_idx = 0;
			while ( nGXsfl_91_idx < nRC_Gridresumen_bc_tipocomp_montos )
			{
				ReadRow0215( ) ;
				// Rows that neither exist nor were modified fall straight through to the post-back
				// block below, with no validation.
				if ( ( nRcdExists_15 != 0 ) || ( nIsMod_15 != 0 ) )
				{
					GetKey0215( ) ;
					// Both flags zero means a row new in the grid; the else branch covers rows
					// that already exist or are marked deleted.
					if ( ( nRcdExists_15 == 0 ) && ( nRcdDeleted_15 == 0 ) )
					{
						// A new row whose key is not found in the table may be inserted. If the
						// key is found, the row would duplicate a stored record, and the else
						// branch reports that.
						if ( RcdFound15 == 0 )
						{
							// Gx_mode is also sent to the client through the Ajax response, so the
							// page reflects the mode of the row being checked.
							Gx_mode = "INS";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
							BeforeValidate0215( ) ;
							if ( AnyError == 0 )
							{
								// Extended-table checks run only when BeforeValidate0215 left
								// AnyError at zero. IsConfirmed is raised only if the checks also
								// leave AnyError at zero.
								CheckExtendedTable0215( ) ;
								// The extended-table cursors are closed right after the check,
								// whether it passed or not.
								CloseExtendedTableCursors0215( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
								}
							}
						}
						else
						{
							// Setting AnyError here also stops the callers' later steps, because
							// CONFIRM_0214 tests AnyError after calling this method.
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "REPTPOCMP");
							AnyError = 1;
							// Focus is moved to the RepTpoCmp field and sent to the client, so the
							// user lands on the key of the failing row.
							GX_FocusControl = edtRepTpoCmp_Internalname;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// The row exists or is marked deleted; RcdFound15 tells whether its key is
						// still present in the table.
						if ( RcdFound15 != 0 )
						{
							if ( nRcdDeleted_15 != 0 )
							{
								// A deleted row whose record still exists is reloaded by primary
								// key and run through the delete controls, and is not sent to
								// CheckExtendedTable0215.
								Gx_mode = "DLT";
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
								getByPrimaryKey0215( ) ;
								Load0215( ) ;
								BeforeValidate0215( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0215( ) ;
								}
							}
							else
							{
								// An existing row that was not deleted is validated only if the
								// user changed it; unchanged rows pass with no checks.
								if ( nIsMod_15 != 0 )
								{
									Gx_mode = "UPD";
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
									BeforeValidate0215( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0215( ) ;
										CloseExtendedTableCursors0215( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1;
										}
									}
								}
							}
						}
						else
						{
							// The record is gone from the table but the row was not marked
							// deleted, so it is reported as already deleted. A deleted row whose
							// record is also gone raises nothing.
							if ( nRcdDeleted_15 == 0 )
							{
								GX_msglist.addItem( context.GetMessage( "GXM_recdeleted", ""), 1, "REPTPOCMP");
								AnyError = 1;
								GX_FocusControl = edtRepTpoCmp_Internalname;
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// This block runs for every row, including skipped ones, and writes the current
				// values back into the post data. The date uses the 99/99/99 picture; amounts are
				// written with 18 digits and 2 decimals, and rates with 7 digits and 3 decimals.
				ChangePostValue( edtRepFecha_Internalname, context.localUtil.Format(A115RepFecha, "99/99/99")) ;
				// LTrim strips the leading blanks that NToC pads the number with to reach its
				// width.
				ChangePostValue( edtRepCodSuc_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A116RepCodSuc), 4, 0, ",", ""))) ;
				ChangePostValue( edtRepTotMntNoGrv_Internalname, StringUtil.LTrim( StringUtil.NToC( A117RepTotMntNoGrv, 18, 2, ",", ""))) ;
				ChangePostValue( edtRepTotMntExpyAsim_Internalname, StringUtil.LTrim( StringUtil.NToC( A118RepTotMntExpyAsim, 18, 2, ",", ""))) ;
				ChangePostValue( edtRepTotMntImpPerc_Internalname, StringUtil.LTrim( StringUtil.NToC( A119RepTotMntImpPerc, 18, 2, ",", ""))) ;
				ChangePostValue( edtRepTotMntIVAenSusp_Internalname, StringUtil.LTrim( StringUtil.NToC( A120RepTotMntIVAenSusp, 18, 2, ",", ""))) ;
				ChangePostValue( edtRepTotMntIVATasaMin_Internalname, StringUtil.LTrim( StringUtil.NToC( A121RepTotMntIVATasaMin, 18, 2, ",", ""))) ;
				ChangePostValue( edtRepTotMntIVATasaBas_Internalname, StringUtil.LTrim( StringUtil.NToC( A122RepTotMntIVATasaBas, 18, 2, ",", ""))) ;
				ChangePostValue( edtRepTotMntIVAOtra_Internalname, StringUtil.LTrim( StringUtil.NToC( A123RepTotMntIVAOtra, 18, 2, ",", ""))) ;
				ChangePostValue( edtRepMntIVATasaMin_Internalname, StringUtil.LTrim( StringUtil.NToC( A124RepMntIVATasaMin, 18, 2, ",", ""))) ;
				ChangePostValue( edtRepMntIVATasaBas_Internalname, StringUtil.LTrim( StringUtil.NToC( A125RepMntIVATasaBas, 18, 2, ",", ""))) ;
				ChangePostValue( edtRepMntIVAOtra_Internalname, StringUtil.LTrim( StringUtil.NToC( A126RepMntIVAOtra, 18, 2, ",", ""))) ;
				ChangePostValue( edtRepIVATasaMin_Internalname, StringUtil.LTrim( StringUtil.NToC( A127RepIVATasaMin, 7, 3, ",", ""))) ;
				ChangePostValue( edtRepIVATasaBas_Internalname, StringUtil.LTrim( StringUtil.NToC( A128RepIVATasaBas, 7, 3, ",", ""))) ;
				ChangePostValue( edtRepTotMntTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( A129RepTotMntTotal, 18, 2, ",", ""))) ;
				ChangePostValue( edtRepTotMntRetenido_Internalname, StringUtil.LTrim( StringUtil.NToC( A130RepTotMntRetenido, 18, 2, ",", ""))) ;
				// Z copies are posted under ZT_ keys with the row index appended, one key per row
				// for each field.
				ChangePostValue( "ZT_Z115RepFecha_"+sGXsfl_91_idx, context.localUtil.DToC( Z115RepFecha, 0, "/")) ;
				ChangePostValue( "ZT_Z116RepCodSuc_"+sGXsfl_91_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z116RepCodSuc), 4, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z117RepTotMntNoGrv_"+sGXsfl_91_idx, StringUtil.LTrim( StringUtil.NToC( Z117RepTotMntNoGrv, 18, 2, ",", ""))) ;
				ChangePostValue( "ZT_Z118RepTotMntExpyAsim_"+sGXsfl_91_idx, StringUtil.LTrim( StringUtil.NToC( Z118RepTotMntExpyAsim, 18, 2, ",", ""))) ;
				ChangePostValue( "ZT_Z119RepTotMntImpPerc_"+sGXsfl_91_idx, StringUtil.LTrim( StringUtil.NToC( Z119RepTotMntImpPerc, 18, 2, ",", ""))) ;
				ChangePostValue( "ZT_Z120RepTotMntIVAenSusp_"+sGXsfl_91_idx, StringUtil.LTrim( StringUtil.NToC( Z120RepTotMntIVAenSusp, 18, 2, ",", ""))) ;
				ChangePostValue( "ZT_Z121RepTotMntIVATasaMin_"+sGXsfl_91_idx, StringUtil.LTrim( StringUtil.NToC( Z121RepTotMntIVATasaMin, 18, 2, ",", ""))) ;
				ChangePostValue( "ZT_Z122RepTotMntIVATasaBas_"+sGXsfl_91_idx, StringUtil.LTrim( StringUtil.NToC( Z122RepTotMntIVATasaBas, 18, 2, ",", ""))) ;
				ChangePostValue( "ZT_Z123RepTotMntIVAOtra_"+sGXsfl_91_idx, StringUtil.LTrim( StringUtil.NToC( Z123RepTotMntIVAOtra, 18, 2, ",", ""))) ;
				ChangePostValue( "ZT_Z124RepMntIVATasaMin_"+sGXsfl_91_idx, StringUtil.LTrim( StringUtil.NToC( Z124RepMntIVATasaMin, 18, 2, ",", ""))) ;
				ChangePostValue( "ZT_Z125RepMntIVATasaBas_"+sGXsfl_91_idx, StringUtil.LTrim( StringUtil.NToC( Z125RepMntIVATasaBas, 18, 2, ",", ""))) ;
				ChangePostValue( "ZT_Z126RepMntIVAOtra_"+sGXsfl_91_idx, StringUtil.LTrim( StringUtil.NToC( Z126RepMntIVAOtra, 18, 2, ",", ""))) ;
				ChangePostValue( "ZT_Z127RepIVATasaMin_"+sGXsfl_91_idx, StringUtil.LTrim( StringUtil.NToC( Z127RepIVATasaMin, 7, 3, ",", ""))) ;
				ChangePostValue( "ZT_Z128RepIVATasaBas_"+sGXsfl_91_idx, StringUtil.LTrim( StringUtil.NToC( Z128RepIVATasaBas, 7, 3, ",", ""))) ;
				ChangePostValue( "ZT_Z129RepTotMntTotal_"+sGXsfl_91_idx, StringUtil.LTrim( StringUtil.NToC( Z129RepTotMntTotal, 18, 2, ",", ""))) ;
				ChangePostValue( "ZT_Z130RepTotMntRetenido_"+sGXsfl_91_idx, StringUtil.LTrim( StringUtil.NToC( Z130RepTotMntRetenido, 18, 2, ",", ""))) ;
				// The three row flags are posted per row as well, so the next round trip can
				// rebuild the insert, update or delete decision.
				ChangePostValue( "nRcdDeleted_15_"+sGXsfl_91_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_15), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_15_"+sGXsfl_91_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_15), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_15_"+sGXsfl_91_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_15), 4, 0, ",", ""))) ;
				// The enabled state of each field is posted only for modified rows. These values
				// use "." where the other values use ",".
				if ( nIsMod_15 != 0 )
				{
					ChangePostValue( "REPFECHA_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepFecha_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "REPCODSUC_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepCodSuc_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "REPTOTMNTNOGRV_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntNoGrv_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "REPTOTMNTEXPYASIM_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntExpyAsim_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "REPTOTMNTIMPPERC_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntImpPerc_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "REPTOTMNTIVAENSUSP_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntIVAenSusp_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "REPTOTMNTIVATASAMIN_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntIVATasaMin_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "REPTOTMNTIVATASABAS_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntIVATasaBas_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "REPTOTMNTIVAOTRA_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntIVAOtra_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "REPMNTIVATASAMIN_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepMntIVATasaMin_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "REPMNTIVATASABAS_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepMntIVATasaBas_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "REPMNTIVAOTRA_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepMntIVAOtra_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "REPIVATASAMIN_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepIVATasaMin_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "REPIVATASABAS_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepIVATasaBas_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "REPTOTMNTTOTAL_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntTotal_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "REPTOTMNTRETENIDO_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntRetenido_Enabled), 5, 0, ".", ""))) ;
				}
			}
		}

		/// <summary>
		/// Confirms each row of Grid1 with the same decision table as CONFIRM_0215. For each insert
		/// or update row that passes its own checks, it also confirms the three nested grids in
		/// order. A nested grid runs only while AnyError is still zero.
		/// </summary>
		protected void CONFIRM_0214( )
		{
			nGXsfl_76_idx = 0;
			while ( nGXsfl_76_idx < nRC_Grid1 )
			{
				ReadRow0214( ) ;
				if ( ( nRcdExists_14 != 0 ) || ( nIsMod_14 != 0 ) )
				{
					GetKey0214( ) ;
					if ( ( nRcdExists_14 == 0 ) && ( nRcdDeleted_14 == 0 ) )
					{
						if ( RcdFound14 == 0 )
						{
							Gx_mode = "INS";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
							BeforeValidate0214( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0214( ) ;
								CloseExtendedTableCursors0214( ) ;
								// sMode14 saves this row's mode, because CONFIRM_0215 overwrites
								// Gx_mode with the modes of the nested rows.
								if ( AnyError == 0 )
								{
									sMode14 = Gx_mode;
									// Each nested confirmation runs only if the one before it
									// raised no error, so an error in the montos rows skips
									// CONFIRM_0216 and CONFIRM_0217.
									CONFIRM_0215( ) ;
									if ( AnyError == 0 )
									{
										CONFIRM_0216( ) ;
										if ( AnyError == 0 )
										{
											CONFIRM_0217( ) ;
											if ( AnyError == 0 )
											{
												// On full success the parent mode is restored and
												// the row is marked confirmed.
												Gx_mode = sMode14;
												context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
												IsConfirmed = 1;
											}
										}
									}
									// The parent mode is restored again whether or not the nested
									// steps failed, so later rows and the client never keep a
									// nested row's mode.
									Gx_mode = sMode14;
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "REPTPOCMP");
							AnyError = 1;
							GX_FocusControl = edtRepTpoCmp_Internalname;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						if ( RcdFound14 != 0 )
						{
							if ( nRcdDeleted_14 != 0 )
							{
								// A deleted parent row is reloaded and delete-checked, but its
								// nested grids are not confirmed on this path.
								Gx_mode = "DLT";
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
								getByPrimaryKey0214( ) ;
								Load0214( ) ;
								BeforeValidate0214( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0214( ) ;
								}
							}
							else
							{
								if ( nIsMod_14 != 0 )
								{
									// A modified existing row goes through the same validation and
									// nested confirmations as an insert, with UPD as the saved
									// mode.
									Gx_mode = "UPD";
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
									BeforeValidate0214( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0214( ) ;
										CloseExtendedTableCursors0214( ) ;
										if ( AnyError == 0 )
										{
											// The mode is saved again here because CONFIRM_0215
											// will replace Gx_mode with the modes of its own rows.
											sMode14 = Gx_mode;
											CONFIRM_0215( ) ;
											if ( AnyError == 0 )
											{
												CONFIRM_0216( ) ;
												if ( AnyError == 0 )
												{
													CONFIRM_0217( ) ;
													if ( AnyError == 0 )
													{
														Gx_mode = sMode14;
														context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
														IsConfirmed = 1;
													}
												}
											}
											Gx_mode = sMode14;
											context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
										}
									}
								}
							}
						}
						else
						{
							// A record that vanished from the table while its row is still live is
							// reported as already deleted.
							if ( nRcdDeleted_14 == 0 )
							{
								GX_msglist.addItem( context.GetMessage( "GXM_recdeleted", ""), 1, "REPTPOCMP");
								AnyError = 1;
								GX_FocusControl = edtRepTpoCmp_Internalname;
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// As in CONFIRM_0215, values, Z copies and flags are posted for every row. The
				// counts are written with width 10 and no decimals.
				ChangePostValue( edtRepTpoCmp_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A114RepTpoCmp), 4, 0, ",", ""))) ;
				ChangePostValue( edtRepCantDocsUtil_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A131RepCantDocsUtil), 10, 0, ",", ""))) ;
				ChangePostValue( edtRepCantDocsMay_topeUI_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A132RepCantDocsMay_topeUI), 10, 0, ",", ""))) ;
				ChangePostValue( edtRepCantDocsAnulados_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A133RepCantDocsAnulados), 10, 0, ",", ""))) ;
				ChangePostValue( edtRepCantDocsEmi_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A134RepCantDocsEmi), 10, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z114RepTpoCmp_"+sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z114RepTpoCmp), 4, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z131RepCantDocsUtil_"+sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z131RepCantDocsUtil), 10, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z132RepCantDocsMay_topeUI_"+sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z132RepCantDocsMay_topeUI), 10, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z133RepCantDocsAnulados_"+sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z133RepCantDocsAnulados), 10, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z134RepCantDocsEmi_"+sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z134RepCantDocsEmi), 10, 0, ",", ""))) ;
				// The row counts of the three nested grids are posted under each parent row's
				// index.
				ChangePostValue( "nRC_Gridresumen_bc_tipocomp_montos_"+sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Gridresumen_bc_tipocomp_montos), 4, 0, ",", ""))) ;
				ChangePostValue( "nRC_Gridresumen_bc_tipocomp_rangoutil_"+sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Gridresumen_bc_tipocomp_rangoutil), 4, 0, ",", ""))) ;
				ChangePostValue( "nRC_Gridresumen_bc_tipocomp_rangoanul_"+sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Gridresumen_bc_tipocomp_rangoanul), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdDeleted_14_"+sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_14), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_14_"+sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_14), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_14_"+sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_14), 4, 0, ",", ""))) ;
				// The enabled states of the parent row's fields are posted only when that row was
				// modified.
				if ( nIsMod_14 != 0 )
				{
					ChangePostValue( "REPTPOCMP_"+sGXsfl_76_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTpoCmp_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "REPCANTDOCSUTIL_"+sGXsfl_76_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepCantDocsUtil_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "REPCANTDOCSMAY_TOPEUI_"+sGXsfl_76_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepCantDocsMay_topeUI_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "REPCANTDOCSANULADOS_"+sGXsfl_76_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepCantDocsAnulados_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "REPCANTDOCSEMI_"+sGXsfl_76_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepCantDocsEmi_Enabled), 5, 0, ".", ""))) ;
				}
			}
		}

		/// <summary>
		/// Has no body, so calling it changes nothing.
		/// </summary>
		protected void ResetCaption020( )
		{
		}

		/// <summary>
		/// Fills the header's Z copies. For GX_JID 5 or 0 outside insert mode, they come from the
		/// T000211 cursor buffer, that is, the values stored in the table. In insert mode, they
		/// come from the current attributes. GX_JID -5, passed by Load0213, also copies the key
		/// attributes and EmpresaId. Any other GX_JID changes nothing.
		/// </summary>
		protected void ZM0213( short GX_JID )
		{
			if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
			{
				// StrCmp returns 0 on equal strings, so this branch covers every mode other than
				// INS.
				if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
				{
					Z233RepIdEmisor = T000211_A233RepIdEmisor[0];
					Z234RepFechaFirma = T000211_A234RepFechaFirma[0];
					Z235RepCantidadComprobantes = T000211_A235RepCantidadComprobantes[0];
				}
				else
				{
					Z233RepIdEmisor = A233RepIdEmisor;
					Z234RepFechaFirma = A234RepFechaFirma;
					Z235RepCantidadComprobantes = A235RepCantidadComprobantes;
				}
			}
			if ( GX_JID == -5 )
			{
				Z111RepRUCEmisor = A111RepRUCEmisor;
				Z112RepFechaResumen = A112RepFechaResumen;
				Z113RepSecEnvio = A113RepSecEnvio;
				Z233RepIdEmisor = A233RepIdEmisor;
				Z234RepFechaFirma = A234RepFechaFirma;
				Z235RepCantidadComprobantes = A235RepCantidadComprobantes;
				Z1EmpresaId = A1EmpresaId;
			}
		}

		/// <summary>
		/// Resets Gx_BScreen to 0 and sends it to the client. The EmpresaId prompt link is cleared
		/// in display mode, so the prompt cannot be opened there.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			imgprompt_1_Link = (StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('gx00r0.aspx',[{Ctrl:gx.dom.el('EMPRESAID'), id:'EMPRESAID',IOType:'out'}],null,'', false,true);";
		}

		/// <summary>
		/// Applies the defaults and button states that depend on Gx_mode. Gx_mode must therefore be
		/// set before this runs.
		/// </summary>
		protected void standaloneModal( )
		{
			// EmpresaId defaults to 1 only when inserting, when it is still 0 and when Gx_BScreen
			// is 0. A value already entered is kept.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( (0==A1EmpresaId) ) && ( Gx_BScreen == 0 ) )
			{
				A1EmpresaId = 1;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
			}
			// Delete is disabled while inserting, since no stored record exists yet; every other
			// mode enables it.
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				imgBtn_delete2_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(imgBtn_delete2_Enabled), 5, 0)));
			}
			else
			{
				imgBtn_delete2_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(imgBtn_delete2_Enabled), 5, 0)));
			}
			// Confirm is disabled in display mode and enabled in all other modes.
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				imgBtn_enter2_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(imgBtn_enter2_Enabled), 5, 0)));
			}
			else
			{
				imgBtn_enter2_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(imgBtn_enter2_Enabled), 5, 0)));
			}
		}

		/// <summary>
		/// Reads the header record through cursor 11, keyed by EmpresaId, RUC emisor, fecha resumen
		/// and sec envio. The key attributes must be set before the call.
		/// </summary>
		protected void Load0213( )
		{
			/* Using cursor T000213 */
			pr_default.execute(11, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio});
			// A status of 101 is treated as no row found. Any other status copies the three
			// non-key fields from the cursor buffer, sends them to the client and snapshots the
			// record into the Z copies with ZM0213(-5).
			if ( (pr_default.getStatus(11) != 101) )
			{
				RcdFound13 = 1;
				A233RepIdEmisor = T000213_A233RepIdEmisor[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A233RepIdEmisor", StringUtil.LTrim( StringUtil.Str( (decimal)(A233RepIdEmisor), 4, 0)));
				A234RepFechaFirma = T000213_A234RepFechaFirma[0];
				// The signature date is formatted as date and time with "/" between date parts and
				// ":" between time parts.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A234RepFechaFirma", context.localUtil.TToC( A234RepFechaFirma, 8, 5, 0, 3, "/", ":", " "));
				A235RepCantidadComprobantes = T000213_A235RepCantidadComprobantes[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A235RepCantidadComprobantes", StringUtil.LTrim( StringUtil.Str( (decimal)(A235RepCantidadComprobantes), 10, 0)));
				ZM0213( -5) ;
			}
			// The cursor is closed whether or not a row was found, and the load actions run after
			// it is closed.
			pr_default.close(11);
			OnLoadActions0213( ) ;
		}

		/// <summary>
		/// Has no body; Load0213 calls it after every read, found or not.
		/// </summary>
		protected void OnLoadActions0213( )
		{
		}
	}
}
