/*
 * On save, this code processes a parent record's three nested grids and walks that record's child
 * rows. For each posted grid row it reads the row, chooses insert, delete or update from the row's
 * flags, then posts back the row's current values, its Z snapshot values and its flags so the next
 * request can rebuild the row. ProcessLevel0214 runs the three grids in a fixed order and restores
 * the parent's Gx_mode afterwards, because each row action overwrites that shared field. The scan
 * routines step through cursor 27, filtered by the parent's four key fields, setting RcdFound14
 * and A114RepTpoCmp for each row. ZM0215 fills the Z snapshots, and standaloneModal0215 locks two
 * fields outside insert mode.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs {
	public partial class resumen_bc : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void ProcessNestedLevel0215( )
		{
			// The index starts at 0 and the loop runs while it is below the posted row count. The
			// loop body never changes nGXsfl_91_idx itself, so one of the calls inside it must
			// advance the index or the count for the loop to end.
			nGXsfl_91_idx = 0;
			while ( nGXsfl_91_idx < nRC_Gridresumen_bc_tipocomp_montos )
			{
				ReadRow0215( ) ;
				// A row with neither the exists flag nor the modified flag set gets no database
				// action. For example, an untouched blank row (exists 0, mod 0) goes straight to
				// the post-back steps below.
				if ( ( nRcdExists_15 != 0 ) || ( nIsMod_15 != 0 ) )
				{
					standaloneNotModal0215( ) ;
					GetKey0215( ) ;
					// Decision table for a flagged row: exists 0 and deleted 0 means insert. The
					// row exists 0, deleted 1 falls into the else branch, where neither delete nor
					// update can fire because both require exists != 0. It also raises no error
					// because deleted is set, so a new row removed before saving is dropped
					// without effect.
					if ( ( nRcdExists_15 == 0 ) && ( nRcdDeleted_15 == 0 ) )
					{
						// Gx_mode is set and sent to the client before each row action.
						// ProcessLevel0214 puts the parent's mode back after all grids are done.
						Gx_mode = "INS";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						Insert0215( ) ;
					}
					else
					{
						// A delete or update is only carried out when RcdFound15 is nonzero after
						// GetKey0215; otherwise control falls to the error branch below.
						if ( RcdFound15 != 0 )
						{
							// Delete takes priority over update. A row that is both deleted and
							// modified (deleted 1, exists 1, mod 1) is deleted, not updated.
							if ( ( nRcdDeleted_15 != 0 ) && ( nRcdExists_15 != 0 ) )
							{
								Gx_mode = "DLT";
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
								Delete0215( ) ;
							}
							else
							{
								if ( ( nIsMod_15 != 0 ) && ( nRcdExists_15 != 0 ) )
								{
									Gx_mode = "UPD";
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
									Update0215( ) ;
								}
							}
						}
						else
						{
							// A row marked as existing and not deleted, but with RcdFound15 zero,
							// is reported. For example, exists 1, mod 1 with RcdFound15 0 adds the
							// GXM_recdeleted message, sets AnyError to 1 and moves focus to the
							// RepTpoCmp control. The loop still continues with the next row.
							if ( nRcdDeleted_15 == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "REPTPOCMP");
								AnyError = 1;
								GX_FocusControl = edtRepTpoCmp_Internalname;
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Whatever happened above, the row's current A values are posted back under each
				// control's internal name. Amounts use 18 digits with 2 decimals, the two rates
				// use 7 digits with 3 decimals, RepCodSuc uses 4 digits with none, and the date
				// uses the "99/99/99" picture.
				ChangePostValue( edtRepFecha_Internalname, context.localUtil.Format(A115RepFecha, "99/99/99")) ;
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
				// The Z snapshots are posted under names that end with the row index string, for
				// example "ZT_Z116RepCodSuc_" followed by sGXsfl_91_idx, so each grid row keeps
				// its own copy. The date is written with DToC and a "/" separator instead of the
				// display picture.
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
				// The three row flags are posted per row, so the next request can tell new,
				// existing, deleted and modified rows apart again.
				ChangePostValue( "nRcdDeleted_15_"+sGXsfl_91_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_15), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_15_"+sGXsfl_91_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_15), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_15_"+sGXsfl_91_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_15), 4, 0, ",", ""))) ;
				// Enabled states are posted only for modified rows, as 5-digit integers with "."
				// as the decimal separator, unlike the "," used for the values above.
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
			// After the loop the three level-15 flags are zeroed, so the state of the last row
			// read does not carry over into later code that checks them.
			InitAll0215( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_15 = 0;
			nIsMod_15 = 0;
			nRcdDeleted_15 = 0;
		}

		/// <summary>
		/// Same row loop as level 15, for the grid counted by nRC_Gridresumen_bc_tipocomp_rangoutil
		/// and indexed by nGXsfl_134_idx. It uses the level-16 flags and RcdFound16, and sends its
		/// not-found error to the same RepTpoCmp control.
		/// </summary>
		protected void ProcessNestedLevel0216( )
		{
			nGXsfl_134_idx = 0;
			while ( nGXsfl_134_idx < nRC_Gridresumen_bc_tipocomp_rangoutil )
			{
				ReadRow0216( ) ;
				if ( ( nRcdExists_16 != 0 ) || ( nIsMod_16 != 0 ) )
				{
					standaloneNotModal0216( ) ;
					GetKey0216( ) ;
					if ( ( nRcdExists_16 == 0 ) && ( nRcdDeleted_16 == 0 ) )
					{
						Gx_mode = "INS";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						Insert0216( ) ;
					}
					else
					{
						if ( RcdFound16 != 0 )
						{
							if ( ( nRcdDeleted_16 != 0 ) && ( nRcdExists_16 != 0 ) )
							{
								Gx_mode = "DLT";
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
								Delete0216( ) ;
							}
							else
							{
								if ( ( nIsMod_16 != 0 ) && ( nRcdExists_16 != 0 ) )
								{
									Gx_mode = "UPD";
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
									Update0216( ) ;
								}
							}
						}
						else
						{
							// Same rule as level 15: a row flagged existing and not deleted, but
							// not found, sets AnyError to 1. Later rows are still processed.
							if ( nRcdDeleted_16 == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "REPTPOCMP");
								AnyError = 1;
								GX_FocusControl = edtRepTpoCmp_Internalname;
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// The text field RDUSerie is posted with RTrim. The two numbers are formatted as
				// 7-digit integers and left-trimmed.
				ChangePostValue( edtRDUSerie_Internalname, StringUtil.RTrim( A135RDUSerie)) ;
				ChangePostValue( edtRDUNroDesde_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A136RDUNroDesde), 7, 0, ",", ""))) ;
				ChangePostValue( edtRDUNroHasta_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A137RDUNroHasta), 7, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z135RDUSerie_"+sGXsfl_134_idx, StringUtil.RTrim( Z135RDUSerie)) ;
				ChangePostValue( "ZT_Z136RDUNroDesde_"+sGXsfl_134_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z136RDUNroDesde), 7, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z137RDUNroHasta_"+sGXsfl_134_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z137RDUNroHasta), 7, 0, ",", ""))) ;
				ChangePostValue( "nRcdDeleted_16_"+sGXsfl_134_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_16), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_16_"+sGXsfl_134_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_16), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_16_"+sGXsfl_134_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_16), 4, 0, ",", ""))) ;
				if ( nIsMod_16 != 0 )
				{
					ChangePostValue( "RDUSERIE_"+sGXsfl_134_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRDUSerie_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "RDUNRODESDE_"+sGXsfl_134_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRDUNroDesde_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "RDUNROHASTA_"+sGXsfl_134_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRDUNroHasta_Enabled), 5, 0, ".", ""))) ;
				}
			}
			// The level-16 flags are zeroed after the loop, just as for level 15.
			InitAll0216( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_16 = 0;
			nIsMod_16 = 0;
			nRcdDeleted_16 = 0;
		}

		/// <summary>
		/// Same row loop again, for the grid counted by nRC_Gridresumen_bc_tipocomp_rangoanul and
		/// indexed by nGXsfl_144_idx, using the level-17 flags and RcdFound17.
		/// </summary>
		protected void ProcessNestedLevel0217( )
		{
			nGXsfl_144_idx = 0;
			while ( nGXsfl_144_idx < nRC_Gridresumen_bc_tipocomp_rangoanul )
			{
				ReadRow0217( ) ;
				if ( ( nRcdExists_17 != 0 ) || ( nIsMod_17 != 0 ) )
				{
					standaloneNotModal0217( ) ;
					GetKey0217( ) ;
					if ( ( nRcdExists_17 == 0 ) && ( nRcdDeleted_17 == 0 ) )
					{
						Gx_mode = "INS";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						Insert0217( ) ;
					}
					else
					{
						if ( RcdFound17 != 0 )
						{
							if ( ( nRcdDeleted_17 != 0 ) && ( nRcdExists_17 != 0 ) )
							{
								Gx_mode = "DLT";
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
								Delete0217( ) ;
							}
							else
							{
								if ( ( nIsMod_17 != 0 ) && ( nRcdExists_17 != 0 ) )
								{
									Gx_mode = "UPD";
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
									Update0217( ) ;
								}
							}
						}
						else
						{
							// A not-found existing row produces the same message, error flag and
							// RepTpoCmp focus as in the other two grids.
							if ( nRcdDeleted_17 == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "REPTPOCMP");
								AnyError = 1;
								GX_FocusControl = edtRepTpoCmp_Internalname;
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// This posts the three range fields and their per-row Z snapshots with the same
				// formats as level 16: RTrim for RDASerie and 7-digit integers for the numbers.
				ChangePostValue( edtRDASerie_Internalname, StringUtil.RTrim( A138RDASerie)) ;
				ChangePostValue( edtRDANroDesde_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A139RDANroDesde), 7, 0, ",", ""))) ;
				ChangePostValue( edtRDANroHasta_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A140RDANroHasta), 7, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z138RDASerie_"+sGXsfl_144_idx, StringUtil.RTrim( Z138RDASerie)) ;
				ChangePostValue( "ZT_Z139RDANroDesde_"+sGXsfl_144_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z139RDANroDesde), 7, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z140RDANroHasta_"+sGXsfl_144_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z140RDANroHasta), 7, 0, ",", ""))) ;
				ChangePostValue( "nRcdDeleted_17_"+sGXsfl_144_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_17), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_17_"+sGXsfl_144_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_17), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_17_"+sGXsfl_144_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_17), 4, 0, ",", ""))) ;
				if ( nIsMod_17 != 0 )
				{
					ChangePostValue( "RDASERIE_"+sGXsfl_144_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRDASerie_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "RDANRODESDE_"+sGXsfl_144_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRDANroDesde_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "RDANROHASTA_"+sGXsfl_144_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRDANroHasta_Enabled), 5, 0, ".", ""))) ;
				}
			}
			InitAll0217( ) ;
			if ( AnyError != 0 )
			{
			}
			// The level-17 flags are zeroed after the loop.
			nRcdExists_17 = 0;
			nIsMod_17 = 0;
			nRcdDeleted_17 = 0;
		}

		/// <summary>
		/// The parent mode is saved first because every row action below assigns Gx_mode. The three
		/// grids run in the order 15, 16, 17, with no AnyError check between them, so an error in
		/// one grid does not stop the later grids from running.
		/// </summary>
		protected void ProcessLevel0214( )
		{
			/* Save parent mode. */
			sMode14 = Gx_mode;
			ProcessNestedLevel0215( ) ;
			ProcessNestedLevel0216( ) ;
			ProcessNestedLevel0217( ) ;
			if ( AnyError != 0 )
			{
			}
			/* Restore parent mode. */
			Gx_mode = sMode14;
			// This sends the restored parent mode to the client as well, replacing whatever the
			// last row action reported.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Cursor 6 is closed only when the mode is not "INS". When AnyError is set, context.wjLoc
		/// and context.nUserReturn are cleared.
		/// </summary>
		protected void EndLevel0214( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(6);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// This opens cursor 27 with the parent's four key values, EmpresaId, RepRUCEmisor,
		/// RepFechaResumen and RepSecEnvio. A status other than 101 counts as a row found:
		/// RcdFound14 becomes 1 and A114RepTpoCmp is taken from the first buffer element.
		/// </summary>
		public void ScanStart0214( )
		{
			/* Scan By routine */
			/* Using cursor T000229 */
			pr_default.execute(27, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio});
			// RcdFound14 is cleared before the status check, so it stays 0 when no row comes back.
			RcdFound14 = 0;
			if ( (pr_default.getStatus(27) != 101) )
			{
				RcdFound14 = 1;
				A114RepTpoCmp = T000229_A114RepTpoCmp[0];
			}
			/* End Scan By routine */
		}

		/// <summary>
		/// This advances cursor 27 with the same found test as ScanStart0214. A caller can loop
		/// while RcdFound14 is 1 and must finish with ScanEnd0214.
		/// </summary>
		protected void ScanNext0214( )
		{
			/* Scan next routine */
			pr_default.readNext(27);
			RcdFound14 = 0;
			if ( (pr_default.getStatus(27) != 101) )
			{
				RcdFound14 = 1;
				A114RepTpoCmp = T000229_A114RepTpoCmp[0];
			}
		}

		/// <summary>
		/// This closes cursor 27, which ScanStart0214 opened.
		/// </summary>
		protected void ScanEnd0214( )
		{
			pr_default.close(27);
		}

		/// <summary>
		/// This rule hook and the ones after it are empty, so calling them has no effect.
		/// </summary>
		protected void AfterConfirm0214( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0214( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0214( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0214( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0214( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0214( )
		{
		}

		/// <summary>
		/// This sets five enabled fields to 0, making RepTpoCmp and the four document-count
		/// controls read-only.
		/// </summary>
		protected void DisableAttributes0214( )
		{
			edtRepTpoCmp_Enabled = 0;
			edtRepCantDocsUtil_Enabled = 0;
			edtRepCantDocsMay_topeUI_Enabled = 0;
			edtRepCantDocsAnulados_Enabled = 0;
			edtRepCantDocsEmi_Enabled = 0;
		}
		/// <summary>
		/// For GX_JID 8 or 0, only the fourteen amount and rate snapshots are set. Outside insert
		/// mode they come from the first element of the T00027 buffers, for example
		/// Z117RepTotMntNoGrv = T00027_A117RepTotMntNoGrv[0] in "UPD". In "INS" they copy the
		/// current A values. This branch leaves the key, RepFecha and RepCodSuc snapshots
		/// untouched.
		/// </summary>
		protected void ZM0215( short GX_JID )
		{
			if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
				{
					Z117RepTotMntNoGrv = T00027_A117RepTotMntNoGrv[0];
					Z118RepTotMntExpyAsim = T00027_A118RepTotMntExpyAsim[0];
					Z119RepTotMntImpPerc = T00027_A119RepTotMntImpPerc[0];
					Z120RepTotMntIVAenSusp = T00027_A120RepTotMntIVAenSusp[0];
					Z121RepTotMntIVATasaMin = T00027_A121RepTotMntIVATasaMin[0];
					Z122RepTotMntIVATasaBas = T00027_A122RepTotMntIVATasaBas[0];
					Z123RepTotMntIVAOtra = T00027_A123RepTotMntIVAOtra[0];
					Z124RepMntIVATasaMin = T00027_A124RepMntIVATasaMin[0];
					Z125RepMntIVATasaBas = T00027_A125RepMntIVATasaBas[0];
					Z126RepMntIVAOtra = T00027_A126RepMntIVAOtra[0];
					Z127RepIVATasaMin = T00027_A127RepIVATasaMin[0];
					Z128RepIVATasaBas = T00027_A128RepIVATasaBas[0];
					Z129RepTotMntTotal = T00027_A129RepTotMntTotal[0];
					Z130RepTotMntRetenido = T00027_A130RepTotMntRetenido[0];
				}
				else
				{
					Z117RepTotMntNoGrv = A117RepTotMntNoGrv;
					Z118RepTotMntExpyAsim = A118RepTotMntExpyAsim;
					Z119RepTotMntImpPerc = A119RepTotMntImpPerc;
					Z120RepTotMntIVAenSusp = A120RepTotMntIVAenSusp;
					Z121RepTotMntIVATasaMin = A121RepTotMntIVATasaMin;
					Z122RepTotMntIVATasaBas = A122RepTotMntIVATasaBas;
					Z123RepTotMntIVAOtra = A123RepTotMntIVAOtra;
					Z124RepMntIVATasaMin = A124RepMntIVATasaMin;
					Z125RepMntIVATasaBas = A125RepMntIVATasaBas;
					Z126RepMntIVAOtra = A126RepMntIVAOtra;
					Z127RepIVATasaMin = A127RepIVATasaMin;
					Z128RepIVATasaBas = A128RepIVATasaBas;
					Z129RepTotMntTotal = A129RepTotMntTotal;
					Z130RepTotMntRetenido = A130RepTotMntRetenido;
				}
			}
			// GX_JID -8 copies every A value, including the five key fields, RepFecha and
			// RepCodSuc, into its Z snapshot.
			if ( GX_JID == -8 )
			{
				Z1EmpresaId = A1EmpresaId;
				Z111RepRUCEmisor = A111RepRUCEmisor;
				Z112RepFechaResumen = A112RepFechaResumen;
				Z113RepSecEnvio = A113RepSecEnvio;
				Z114RepTpoCmp = A114RepTpoCmp;
				Z115RepFecha = A115RepFecha;
				Z116RepCodSuc = A116RepCodSuc;
				Z117RepTotMntNoGrv = A117RepTotMntNoGrv;
				Z118RepTotMntExpyAsim = A118RepTotMntExpyAsim;
				Z119RepTotMntImpPerc = A119RepTotMntImpPerc;
				Z120RepTotMntIVAenSusp = A120RepTotMntIVAenSusp;
				Z121RepTotMntIVATasaMin = A121RepTotMntIVATasaMin;
				Z122RepTotMntIVATasaBas = A122RepTotMntIVATasaBas;
				Z123RepTotMntIVAOtra = A123RepTotMntIVAOtra;
				Z124RepMntIVATasaMin = A124RepMntIVATasaMin;
				Z125RepMntIVATasaBas = A125RepMntIVATasaBas;
				Z126RepMntIVAOtra = A126RepMntIVAOtra;
				Z127RepIVATasaMin = A127RepIVATasaMin;
				Z128RepIVATasaBas = A128RepIVATasaBas;
				Z129RepTotMntTotal = A129RepTotMntTotal;
				Z130RepTotMntRetenido = A130RepTotMntRetenido;
			}
		}

		/// <summary>
		/// This routine is empty, so the call to it in ProcessNestedLevel0215 has no effect.
		/// </summary>
		protected void standaloneNotModal0215( )
		{
		}

		/// <summary>
		/// RepFecha and RepCodSuc are editable only when Gx_mode is exactly "INS". Any other mode,
		/// such as "UPD" or "DLT", sets both enabled fields to 0.
		/// </summary>
		protected void standaloneModal0215( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtRepFecha_Enabled = 0;
			}
			else
			{
				edtRepFecha_Enabled = 1;
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtRepCodSuc_Enabled = 0;
			}
			else
			{
				edtRepCodSuc_Enabled = 1;
			}
		}

	}
}
