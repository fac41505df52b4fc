/*
 * Deletes a header record keyed by A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen and
 * A113RepSecEnvio, and inserts, updates or deletes the child grid rows under it, which add
 * A114RepTpoCmp to that key. The methods share instance state: the Gx_mode string (INS, UPD, DLT,
 * DSP), the AnyError flag, which every step checks before going on, the RcdFound flags, the
 * A-fields holding current values and the Z-fields holding the values last read, and pr_default
 * cursors addressed by number. Each change to Gx_mode or a key field is also sent to the client
 * through ajax_rsp_assign_attri. The EndLevel methods close the cursors, then commit the unit of
 * work or roll it back.
 */
using System;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using System.Web;

namespace GeneXus.Programs {
   public partial class resumen_bc : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the header delete as a chain of steps, each gated on AnyError: validation hook,
      /// optimistic concurrency check, reference check, then the delete itself through cursor 19.
      /// After a successful delete it moves to the next record. If move_next finds none, the fields
      /// are cleared and the form goes to INS mode. Otherwise that record is loaded by key and the
      /// form goes to UPD mode.
      /// </summary>
      protected void delete( )
      {
         // DLT is set before the hooks run so that standaloneModal and the other mode-dependent
         // code called below see delete mode.
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0213( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0213( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0213( ) ;
            AfterConfirm0213( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0213( ) ;
               if ( AnyError == 0 )
               {
                  // Cursor 19 deletes the header row by its four key fields. The cursor is closed
                  // at once because it returns no rows to read.
                  pr_default.execute(19, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio});
                  pr_default.close(19);
                  // The "Resumen" table is flagged as changed in the data store's
                  // SmartCacheProvider right after the delete statement.
                  dsDefault.SmartCacheProvider.SetUpdated("Resumen") ;
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // The status of the next record is read from RcdFound13 and decides the
                        // follow-up mode: 0 gives INS with empty fields, 1 gives UPD with the
                        // loaded record.
                        move_next( ) ;
                        if ( RcdFound13 == 0 )
                        {
                           InitAll0213( ) ;
                           Gx_mode = "INS";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        }
                        else
                        {
                           getByPrimaryKey( ) ;
                           Gx_mode = "UPD";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        }
                        // The success message is queued with severity 0, while the messages that
                        // also set AnyError use severity 1.
                        GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0, "");
                        ResetCaption020( ) ;
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // After a successful delete the branch above has already moved Gx_mode to INS or UPD. DLT
         // is forced again for EndLevel0213, whose cursor-16 close is skipped only in INS mode.
         // The saved mode is then restored so the client ends up in the next record's mode.
         sMode13 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         EndLevel0213( ) ;
         Gx_mode = sMode13;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Blocks the header delete while a "Tipo Comp" row still matches the header's four key
      /// fields. Any status from cursor 20 other than 101 (no row) means such a row exists, so the
      /// CannotDeleteReferencedRecord error is raised.
      /// </summary>
      protected void OnDeleteControls0213( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            pr_default.execute(20, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio});
            if ( (pr_default.getStatus(20) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Tipo Comp"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(20);
         }
      }

      /// <summary>
      /// Walks the submitted grid rows from index 0 while nGXsfl_76_idx is below nRC_Grid1. The
      /// index is not incremented in this body, so the calls inside the loop must advance it. Rows
      /// with neither nRcdExists_14 nor nIsMod_14 set skip all database work, but their values are
      /// still posted back.
      /// </summary>
      protected void ProcessNestedLevel0214( )
      {
         nGXsfl_76_idx = 0;
         while ( nGXsfl_76_idx < nRC_Grid1 )
         {
            ReadRow0214( ) ;
            if ( ( nRcdExists_14 != 0 ) || ( nIsMod_14 != 0 ) )
            {
               standaloneNotModal0214( ) ;
               // GetKey0214 only probes whether the five-part key exists in the database and sets
               // RcdFound14. That result matters only in the else branch below.
               GetKey0214( ) ;
               // Decision per row: not existing and not deleted means insert, whatever GetKey0214
               // found. If the row is found in the database, deleted plus existing means delete,
               // and modified plus existing means update. Example: a row the user just typed has
               // exists=0, mod=1, deleted=0, so it goes to Insert0214.
               if ( ( nRcdExists_14 == 0 ) && ( nRcdDeleted_14 == 0 ) )
               {
                  Gx_mode = "INS";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  Insert0214( ) ;
               }
               else
               {
                  if ( RcdFound14 != 0 )
                  {
                     if ( ( nRcdDeleted_14 != 0 ) && ( nRcdExists_14 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        Delete0214( ) ;
                     }
                     else
                     {
                        if ( ( nIsMod_14 != 0 ) && ( nRcdExists_14 != 0 ) )
                        {
                           Gx_mode = "UPD";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                           Update0214( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The row was expected in the database but GetKey0214 found nothing. If the
                     // user had not marked it deleted, it was removed elsewhere, so an error is
                     // raised and focus moves to its RepTpoCmp cell. If the user had marked it
                     // deleted, nothing is left to do.
                     if ( nRcdDeleted_14 == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "REPTPOCMP");
                        AnyError = 1;
                        GX_FocusControl = edtRepTpoCmp_Internalname;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // The current A-values and the original Z-values are posted back under names suffixed
            // with the row index sGXsfl_76_idx. This lets the next request rebuild the row and
            // compare against what was read. NToC formats with 4 or 10 digits and no decimals, and
            // LTrim drops the leading padding, so A114RepTpoCmp = 3 posts as "3".
            ChangePostValue( edtRepTpoCmp_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A114RepTpoCmp), 4, 0, ",", "")) ) ;
            ChangePostValue( edtRepCantDocsUtil_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A131RepCantDocsUtil), 10, 0, ",", "")) ) ;
            ChangePostValue( edtRepCantDocsMay_topeUI_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A132RepCantDocsMay_topeUI), 10, 0, ",", "")) ) ;
            ChangePostValue( edtRepCantDocsAnulados_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A133RepCantDocsAnulados), 10, 0, ",", "")) ) ;
            ChangePostValue( edtRepCantDocsEmi_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A134RepCantDocsEmi), 10, 0, ",", "")) ) ;
            ChangePostValue( "ZT_Z114RepTpoCmp_"+sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z114RepTpoCmp), 4, 0, ",", "")) ) ;
            ChangePostValue( "ZT_Z131RepCantDocsUtil_"+sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z131RepCantDocsUtil), 10, 0, ",", "")) ) ;
            ChangePostValue( "ZT_Z132RepCantDocsMay_topeUI_"+sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z132RepCantDocsMay_topeUI), 10, 0, ",", "")) ) ;
            ChangePostValue( "ZT_Z133RepCantDocsAnulados_"+sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z133RepCantDocsAnulados), 10, 0, ",", "")) ) ;
            ChangePostValue( "ZT_Z134RepCantDocsEmi_"+sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z134RepCantDocsEmi), 10, 0, ",", "")) ) ;
            ChangePostValue( "nRC_Gridresumen_bc_tipocomp_montos_"+sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Gridresumen_bc_tipocomp_montos), 4, 0, ",", "")) ) ;
            ChangePostValue( "nRC_Gridresumen_bc_tipocomp_rangoutil_"+sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Gridresumen_bc_tipocomp_rangoutil), 4, 0, ",", "")) ) ;
            ChangePostValue( "nRC_Gridresumen_bc_tipocomp_rangoanul_"+sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Gridresumen_bc_tipocomp_rangoanul), 4, 0, ",", "")) ) ;
            // The three state flags are posted per row so the next round trip knows whether the
            // row exists, was changed or was marked deleted.
            ChangePostValue( "nRcdDeleted_14_" + sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_14), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_14_" + sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_14), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_14_" + sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_14), 4, 0, ",", ""))) ;
            // The enabled states are posted only for modified rows, and they use "." rather than
            // "," as the separator argument.
            if ( nIsMod_14 != 0 )
            {
               ChangePostValue( "REPTPOCMP_"+sGXsfl_76_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTpoCmp_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "REPCANTDOCSUTIL_"+sGXsfl_76_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepCantDocsUtil_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "REPCANTDOCSMAY_TOPEUI_"+sGXsfl_76_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepCantDocsMay_topeUI_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "REPCANTDOCSANULADOS_"+sGXsfl_76_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepCantDocsAnulados_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "REPCANTDOCSEMI_"+sGXsfl_76_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepCantDocsEmi_Enabled), 5, 0, ".", ""))) ;
            }
         }
         // After the last row, the child fields are reset and the three row flags zeroed. This
         // keeps the values of the last grid row from carrying into later header processing.
         InitAll0214( ) ;
         if ( AnyError != 0 )
         {
         }
         nRcdExists_14 = 0;
         nIsMod_14 = 0;
         nRcdDeleted_14 = 0;
      }

      /// <summary>
      /// Child processing sets Gx_mode to INS, UPD or DLT row by row, so the header's mode is saved
      /// first and restored and re-sent to the client afterwards.
      /// </summary>
      protected void ProcessLevel0213( )
      {
         /* Save parent mode. */
         sMode13 = Gx_mode;
         ProcessNestedLevel0214( ) ;
         if ( AnyError != 0 )
         {
         }
         /* Restore parent mode. */
         Gx_mode = sMode13;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Ends the header unit of work. Cursor 16 is closed only outside INS mode. Both branches
      /// close cursors 15, 14 and 7 down to 0 in the same order. The success branch commits
      /// "Resumen_BC", runs ConfirmValues020 and sets trnEnded to 1. The error branch rolls back
      /// and leaves trnEnded as it was.
      /// </summary>
      protected void EndLevel0213( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(16);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0213( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(15);
            pr_default.close(14);
            pr_default.close(7);
            pr_default.close(6);
            pr_default.close(5);
            pr_default.close(4);
            pr_default.close(3);
            pr_default.close(2);
            pr_default.close(1);
            pr_default.close(0);
            context.CommitDataStores("Resumen_BC");
            if ( AnyError == 0 )
            {
               ConfirmValues020( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(15);
            pr_default.close(14);
            pr_default.close(7);
            pr_default.close(6);
            pr_default.close(5);
            pr_default.close(4);
            pr_default.close(3);
            pr_default.close(2);
            pr_default.close(1);
            pr_default.close(0);
            context.RollbackDataStores("Resumen_BC");
         }
         // IsModified is cleared whether the work was committed or rolled back.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // When the transaction failed, context.wjLoc and context.nUserReturn are cleared.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 21 over header records and loads the first row's four key fields, sending
      /// each to the client. RcdFound13 is 1 when a row was read and 0 at the end. The intended
      /// sequence is ScanStart0213, then ScanNext0213 while RcdFound13 is set, then ScanEnd0213 to
      /// close the cursor.
      /// </summary>
      public void ScanStart0213( )
      {
         /* Scan By routine */
         /* Using cursor T000223 */
         pr_default.execute(21);
         RcdFound13 = 0;
         if ( (pr_default.getStatus(21) != 101) )
         {
            RcdFound13 = 1;
            A1EmpresaId = T000223_A1EmpresaId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
            A111RepRUCEmisor = T000223_A111RepRUCEmisor[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A111RepRUCEmisor", StringUtil.LTrim( StringUtil.Str( (decimal)(A111RepRUCEmisor), 12, 0)));
            A112RepFechaResumen = T000223_A112RepFechaResumen[0];
            // The date is sent in the "99/99/99" picture, while the numeric keys are sent with Str
            // at widths 18, 12 and 2 and trimmed on the left.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A112RepFechaResumen", context.localUtil.Format(A112RepFechaResumen, "99/99/99"));
            A113RepSecEnvio = T000223_A113RepSecEnvio[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A113RepSecEnvio", StringUtil.LTrim( StringUtil.Str( (decimal)(A113RepSecEnvio), 2, 0)));
         }
      }

      /// <summary>
      /// Advances the same cursor 21 opened by ScanStart0213, so it is valid only between
      /// ScanStart0213 and ScanEnd0213.
      /// </summary>
      protected void ScanNext0213( )
      {
         /* Scan next routine */
         pr_default.readNext(21);
         RcdFound13 = 0;
         if ( (pr_default.getStatus(21) != 101) )
         {
            RcdFound13 = 1;
            A1EmpresaId = T000223_A1EmpresaId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
            A111RepRUCEmisor = T000223_A111RepRUCEmisor[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A111RepRUCEmisor", StringUtil.LTrim( StringUtil.Str( (decimal)(A111RepRUCEmisor), 12, 0)));
            A112RepFechaResumen = T000223_A112RepFechaResumen[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A112RepFechaResumen", context.localUtil.Format(A112RepFechaResumen, "99/99/99"));
            A113RepSecEnvio = T000223_A113RepSecEnvio[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A113RepSecEnvio", StringUtil.LTrim( StringUtil.Str( (decimal)(A113RepSecEnvio), 2, 0)));
         }
      }

      protected void ScanEnd0213( )
      {
         pr_default.close(21);
      }

      /// <summary>
      /// The rule hooks for the header level are empty. Their callers still check AnyError after
      /// each one, so a rule added here can stop the operation by setting that flag.
      /// </summary>
      protected void AfterConfirm0213( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0213( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0213( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0213( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0213( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0213( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Turns off seven header edit fields, in both the server-side enabled value and the
      /// client-side "Enabled" property.
      /// </summary>
      protected void DisableAttributes0213( )
      {
         edtEmpresaId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEmpresaId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEmpresaId_Enabled), 5, 0)));
         edtRepRUCEmisor_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRepRUCEmisor_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRepRUCEmisor_Enabled), 5, 0)));
         edtRepFechaResumen_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRepFechaResumen_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRepFechaResumen_Enabled), 5, 0)));
         edtRepSecEnvio_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRepSecEnvio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRepSecEnvio_Enabled), 5, 0)));
         edtRepIdEmisor_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRepIdEmisor_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRepIdEmisor_Enabled), 5, 0)));
         edtRepFechaFirma_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRepFechaFirma_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRepFechaFirma_Enabled), 5, 0)));
         edtRepCantidadComprobantes_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRepCantidadComprobantes_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRepCantidadComprobantes_Enabled), 5, 0)));
      }

      /// <summary>
      /// Fills the Z-fields later compared by CheckOptimisticConcurrency0214. For GX_JID 7 or 0,
      /// the four counters come from the cursor-7 buffer outside INS mode, or from the current
      /// A-values in INS mode. For -7, all nine fields, keys included, are copied from the
      /// A-values. Example: Insert0214 calls ZM0214(0) in INS mode, so each Z counter equals its A
      /// counter.
      /// </summary>
      protected void ZM0214( short GX_JID )
      {
         if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z131RepCantDocsUtil = T00029_A131RepCantDocsUtil[0];
               Z132RepCantDocsMay_topeUI = T00029_A132RepCantDocsMay_topeUI[0];
               Z133RepCantDocsAnulados = T00029_A133RepCantDocsAnulados[0];
               Z134RepCantDocsEmi = T00029_A134RepCantDocsEmi[0];
            }
            else
            {
               Z131RepCantDocsUtil = A131RepCantDocsUtil;
               Z132RepCantDocsMay_topeUI = A132RepCantDocsMay_topeUI;
               Z133RepCantDocsAnulados = A133RepCantDocsAnulados;
               Z134RepCantDocsEmi = A134RepCantDocsEmi;
            }
         }
         if ( GX_JID == -7 )
         {
            Z1EmpresaId = A1EmpresaId;
            Z111RepRUCEmisor = A111RepRUCEmisor;
            Z112RepFechaResumen = A112RepFechaResumen;
            Z113RepSecEnvio = A113RepSecEnvio;
            Z114RepTpoCmp = A114RepTpoCmp;
            Z131RepCantDocsUtil = A131RepCantDocsUtil;
            Z132RepCantDocsMay_topeUI = A132RepCantDocsMay_topeUI;
            Z133RepCantDocsAnulados = A133RepCantDocsAnulados;
            Z134RepCantDocsEmi = A134RepCantDocsEmi;
         }
      }

      protected void standaloneNotModal0214( )
      {
      }

      /// <summary>
      /// RepTpoCmp is part of the child key, so it is editable only in INS mode. In UPD, DLT or DSP
      /// the key of an existing row cannot be changed.
      /// </summary>
      protected void standaloneModal0214( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtRepTpoCmp_Enabled = 0;
         }
         else
         {
            edtRepTpoCmp_Enabled = 1;
         }
      }

      /// <summary>
      /// Reads the four counters for the full five-part key through cursor 22 and copies them into
      /// the Z-fields with ZM0214(-7). RcdFound14 is set to 1 on a hit and left unchanged when no
      /// row is found.
      /// </summary>
      protected void Load0214( )
      {
         /* Using cursor T000224 */
         pr_default.execute(22, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp});
         if ( (pr_default.getStatus(22) != 101) )
         {
            RcdFound14 = 1;
            A131RepCantDocsUtil = T000224_A131RepCantDocsUtil[0];
            A132RepCantDocsMay_topeUI = T000224_A132RepCantDocsMay_topeUI[0];
            A133RepCantDocsAnulados = T000224_A133RepCantDocsAnulados[0];
            A134RepCantDocsEmi = T000224_A134RepCantDocsEmi[0];
            ZM0214( -7) ;
         }
         pr_default.close(22);
         OnLoadActions0214( ) ;
      }

      protected void OnLoadActions0214( )
      {
      }

      /// <summary>
      /// Sets Gx_BScreen to 1 and re-applies the mode-dependent enabling of RepTpoCmp. This level
      /// does no lookups of other tables.
      /// </summary>
      protected void CheckExtendedTable0214( )
      {
         Gx_BScreen = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal0214( ) ;
      }

      protected void CloseExtendedTableCursors0214( )
      {
      }

      protected void enableDisable0214( )
      {
      }

      /// <summary>
      /// Existence check only: cursor 23 is run for the five-part key and closed, and no column
      /// values are loaded.
      /// </summary>
      protected void GetKey0214( )
      {
         pr_default.execute(23, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp});
         if ( (pr_default.getStatus(23) != 101) )
         {
            RcdFound14 = 1;
         }
         else
         {
            RcdFound14 = 0;
         }
         pr_default.close(23);
      }

      /// <summary>
      /// Loads a child row by key through cursor 7 and records its key in the Z-fields. Gx_mode is
      /// switched to DSP around standaloneModal0214 and Load0214, which disables RepTpoCmp, and is
      /// then restored. The fields are disabled afterwards only if the restored mode is DSP or DLT.
      /// </summary>
      protected void getByPrimaryKey0214( )
      {
         /* Using cursor T00029 */
         pr_default.execute(7, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp});
         if ( (pr_default.getStatus(7) != 101) )
         {
            // ZM0214(7) reads the counters straight from the cursor-7 buffer outside INS mode, so
            // those Z-values hold the database values.
            ZM0214( 7) ;
            RcdFound14 = 1;
            InitializeNonKey0214( ) ;
            A114RepTpoCmp = T00029_A114RepTpoCmp[0];
            A131RepCantDocsUtil = T00029_A131RepCantDocsUtil[0];
            A132RepCantDocsMay_topeUI = T00029_A132RepCantDocsMay_topeUI[0];
            A133RepCantDocsAnulados = T00029_A133RepCantDocsAnulados[0];
            A134RepCantDocsEmi = T00029_A134RepCantDocsEmi[0];
            Z1EmpresaId = A1EmpresaId;
            Z111RepRUCEmisor = A111RepRUCEmisor;
            Z112RepFechaResumen = A112RepFechaResumen;
            Z113RepSecEnvio = A113RepSecEnvio;
            Z114RepTpoCmp = A114RepTpoCmp;
            sMode14 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal0214( ) ;
            Load0214( ) ;
            Gx_mode = sMode14;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound14 = 0;
            InitializeNonKey0214( ) ;
            sMode14 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal0214( ) ;
            Gx_mode = sMode14;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            DisableAttributes0214( ) ;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Applies only outside INS mode. Cursor 6 re-reads the row: status 103 reports it as locked,
      /// and status 101 (row gone) or any difference in the four counters from the Z-values reports
      /// it as changed. Example: Z131 = 5 was read earlier and the row now holds 6, so
      /// RecordWasChanged is raised. Key fields are not compared.
      /// </summary>
      protected void CheckOptimisticConcurrency0214( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            /* Using cursor T00028 */
            pr_default.execute(6, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp});
            if ( (pr_default.getStatus(6) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ResumenTipoComp"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(6) == 101) || ( Z131RepCantDocsUtil != T00028_A131RepCantDocsUtil[0] ) || ( Z132RepCantDocsMay_topeUI != T00028_A132RepCantDocsMay_topeUI[0] ) || ( Z133RepCantDocsAnulados != T00028_A133RepCantDocsAnulados[0] ) || ( Z134RepCantDocsEmi != T00028_A134RepCantDocsEmi[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ResumenTipoComp"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Insert order: validation hook, extended check, ZM0214(0) to set the Z-values, the
      /// concurrency check (a no-op in INS mode), hooks, then cursor 24 with the five keys and four
      /// counters. Status 1 after the insert is reported as a duplicate primary key. If the
      /// concurrency check fails, the row is reloaded from the database instead. EndLevel0214 runs
      /// once the first checks have passed.
      /// </summary>
      protected void Insert0214( )
      {
         BeforeValidate0214( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0214( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0214( 0) ;
            CheckOptimisticConcurrency0214( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0214( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0214( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(24, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A131RepCantDocsUtil, A132RepCantDocsMay_topeUI, A133RepCantDocsAnulados, A134RepCantDocsEmi});
                     pr_default.close(24);
                     // The cache flag is set before the insert status is checked, so it is set
                     // even when the insert hits a duplicate key.
                     dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoComp") ;
                     if ( (pr_default.getStatus(24) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel0214( ) ;
                           if ( AnyError == 0 )
                           {
                           }
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               Load0214( ) ;
            }
            EndLevel0214( ) ;
         }
         CloseExtendedTableCursors0214( ) ;
      }

      /// <summary>
      /// Update order mirrors Insert0214, but cursor 25 takes the four counters first and the five
      /// key fields after them. A status of 103 is reported as a lock. After ProcessLevel0214
      /// succeeds, getByPrimaryKey0214 re-reads the row so the Z-values match what was stored for
      /// the next concurrency check.
      /// </summary>
      protected void Update0214( )
      {
         BeforeValidate0214( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0214( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0214( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0214( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0214( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(25, new Object[] {A131RepCantDocsUtil, A132RepCantDocsMay_topeUI, A133RepCantDocsAnulados, A134RepCantDocsEmi, A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp});
                     pr_default.close(25);
                     dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoComp") ;
                     if ( (pr_default.getStatus(25) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ResumenTipoComp"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // DeferredUpdate0214 is empty and runs even after a lock error, and the
                     // AnyError test that follows decides whether nested processing goes on.
                     DeferredUpdate0214( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel0214( ) ;
                           if ( AnyError == 0 )
                           {
                              getByPrimaryKey0214( ) ;
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel0214( ) ;
         }
         CloseExtendedTableCursors0214( ) ;
      }

      protected void DeferredUpdate0214( )
      {
      }

      /// <summary>
      /// Before cursor 26 deletes this row, the levels 0217, 0216 and 0215 are each scanned in that
      /// order, and every row a scan returns is loaded and deleted. The scan loops do not check
      /// AnyError, which is tested only before the final delete.
      /// </summary>
      protected void Delete0214( )
      {
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0214( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0214( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0214( ) ;
            AfterConfirm0214( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0214( ) ;
               if ( AnyError == 0 )
               {
                  ScanStart0217( ) ;
                  while ( RcdFound17 != 0 )
                  {
                     getByPrimaryKey0217( ) ;
                     Delete0217( ) ;
                     ScanNext0217( ) ;
                  }
                  ScanEnd0217( ) ;
                  ScanStart0216( ) ;
                  while ( RcdFound16 != 0 )
                  {
                     getByPrimaryKey0216( ) ;
                     Delete0216( ) ;
                     ScanNext0216( ) ;
                  }
                  ScanEnd0216( ) ;
                  ScanStart0215( ) ;
                  while ( RcdFound15 != 0 )
                  {
                     getByPrimaryKey0215( ) ;
                     Delete0215( ) ;
                     ScanNext0215( ) ;
                  }
                  ScanEnd0215( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(26, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp});
                     pr_default.close(26);
                     dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoComp") ;
                     if ( AnyError == 0 )
                     {
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
         }
         // As in the header delete, DLT is forced for EndLevel0214 and the mode that was active
         // before is restored afterwards.
         sMode14 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         EndLevel0214( ) ;
         Gx_mode = sMode14;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// At this level the delete controls only re-apply the mode-dependent enabling, with no check
      /// for referencing rows as OnDeleteControls0213 does.
      /// </summary>
      protected void OnDeleteControls0214( )
      {
         standaloneModal0214( ) ;
      }

   }
}
