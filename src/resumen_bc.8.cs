/*
 * Runs a web form that edits one summary record, keyed by EmpresaId, RepRUCEmisor, RepFechaResumen
 * and RepSecEnvio, together with its Grid1 rows and three nested grids per row. webExecute sends
 * each POST through UserMain. UserMain reads the hidden state and the inputs and then runs the
 * toolbar handler named by _EventName. Each handler queries numbered cursors on pr_default, and
 * the result is shared through RcdFound13, AnyError and Gx_mode. RenderHtml then draws the form
 * and writes Mode, IsConfirmed, the Z values and nRC_Grid1 as hidden fields, which the next post
 * reads back. A save takes two Enter presses: the first validates and sets IsConfirmed, and the
 * second writes.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class resumen_bc : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// One request: a GET shows a new summary in insert mode; a POST reads the form, runs the
      /// toolbar event it names and draws the form again with the messages.
      /// </summary>
      public override void webExecute( )
      {
         initialize( ) ;
         // Only a POST carries the hidden state and event name that UserMain reads; a GET has
         // none, so the form opens empty in insert mode.
         if ( context.isPost( ) )
         {
            UserMain( ) ;
         }
         else
         {
            Gx_mode = "INS";
         }
         // Both standalone steps run after the mode for this request is settled, whichever branch
         // was taken, and before RenderHtml draws the inputs.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
         RenderHtml( ) ;
      }

      protected void UserMain( )
      {
         /* Read saved values. */
         Gx_mode = cgiGet( "Mode");
         // A post with an empty Mode field is treated as an insert.
         if ( StringUtil.StrCmp(Gx_mode, "") == 0 )
         {
            Gx_mode = "INS";
         }
         // IsConfirmed is the first-press confirmation written to a hidden field by RenderHtml on
         // the previous response; btn_enter uses it to choose between validating and saving.
         IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
         IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
         // The Z fields hold the header as it was when the form was last drawn;
         // CheckOptimisticConcurrency0213 compares the non-key ones with the stored row.
         Z1EmpresaId = (long)(context.localUtil.CToN( cgiGet( "Z1EmpresaId"), ",", "."));
         Z111RepRUCEmisor = (long)(context.localUtil.CToN( cgiGet( "Z111RepRUCEmisor"), ",", "."));
         Z112RepFechaResumen = context.localUtil.CToD( cgiGet( "Z112RepFechaResumen"), 0);
         Z113RepSecEnvio = (short)(context.localUtil.CToN( cgiGet( "Z113RepSecEnvio"), ",", "."));
         Z233RepIdEmisor = (short)(context.localUtil.CToN( cgiGet( "Z233RepIdEmisor"), ",", "."));
         Z234RepFechaFirma = context.localUtil.CToT( cgiGet( "Z234RepFechaFirma"), 0);
         Z235RepCantidadComprobantes = (long)(context.localUtil.CToN( cgiGet( "Z235RepCantidadComprobantes"), ",", "."));
         // nRC_Grid1 is the number of Grid1 rows drawn last time, taken from the row index
         // RenderHtml reached; LoadGrid1 and ConfirmValues020 loop up to it.
         nRC_Grid1 = (int)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
         /* Read variables values. */
         A1EmpresaId = (long)(context.localUtil.CToN( cgiGet( edtEmpresaId_Internalname), ".", ","));
         // With A1EmpresaId above, this input and the next two form the four-part key that every
         // header cursor below is given, so they are read before any button handler runs.
         A111RepRUCEmisor = (long)(context.localUtil.CToN( cgiGet( edtRepRUCEmisor_Internalname), ".", ","));
         A112RepFechaResumen = context.localUtil.CToD( cgiGet( edtRepFechaResumen_Internalname), 2);
         A113RepSecEnvio = (short)(context.localUtil.CToN( cgiGet( edtRepSecEnvio_Internalname), ".", ","));
         A233RepIdEmisor = (short)(context.localUtil.CToN( cgiGet( edtRepIdEmisor_Internalname), ".", ","));
         A234RepFechaFirma = context.localUtil.CToT( cgiGet( edtRepFechaFirma_Internalname), 0);
         A235RepCantidadComprobantes = (long)(context.localUtil.CToN( cgiGet( edtRepCantidadComprobantes_Internalname), ".", ","));
         // standaloneNotModal runs once the inputs are in place and before the event handler;
         // webExecute runs it again before drawing.
         standaloneNotModal( ) ;
         /* Check user event. */
         sEvt = cgiGet( "_EventName");
         // Each accepted event name matches one toolbar button drawn by RenderHtml.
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
         else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
         {
            btn_next( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
         {
            btn_last( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
         {
            btn_get( ) ;
         }
         else
         {
            /* No event: the posted rows are shown again. */
            nKeyPressed = 3;
         }
      }

      /// <summary>
      /// The first press validates without writing and asks for confirmation; the next press
      /// saves. A header key that is already stored is refused in insert mode.
      /// </summary>
      protected void btn_enter( )
      {
         // nKeyPressed 1 tells LoadGrid1 that a button ran; if no error follows, the grid is
         // reloaded from the database instead of from the post.
         nKeyPressed = 1;
         // GetKey0213 only sets RcdFound13 from whether the four-part key is already stored; it
         // loads no values.
         GetKey0213( ) ;
         // Example: in insert mode, a posted key that GetKey0213 finds stored gives RcdFound13 =
         // 1, so the duplicate-key message is raised against EMPRESAID and focus returns to that
         // input.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( RcdFound13 == 1 ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "EMPRESAID");
            AnyError = 1;
            GX_FocusControl = edtEmpresaId_Internalname;
            // IsConfirmed is cleared on every error path, so the next press validates again
            // instead of saving.
            IsConfirmed = 0;
         }
         else if ( IsConfirmed == 0 )
         {
            // First press, validation only: Confirm_020 sets IsConfirmed to 1 when nothing fails,
            // and the hidden field carries it back, so the next Enter takes the save branch.
            Confirm_020( ) ;
            if ( AnyError == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdata", ""), 0, "");
               // nKeyPressed 3 makes LoadGrid1 redraw the rows as the user posted them, since
               // nothing was stored yet.
               nKeyPressed = 3;
            }
            else
            {
               IsConfirmed = 0;
            }
         }
         else
         {
            // Second press: the flag is cleared before saving, so a failed save needs a fresh
            // confirmation.
            IsConfirmed = 0;
            if ( RcdFound13 == 1 )
            {
               Update0213( ) ;
            }
            else
            {
               // A key that is not stored is inserted even when the form was in update mode.
               Gx_mode = "INS";
               Insert0213( ) ;
            }
            // AfterTrn clears the form only when trnEnded is 1.
            AfterTrn( ) ;
         }
      }

      /// <summary>
      /// Delete runs delete without the two-press confirmation and leaves trnEnded at 0 afterwards,
      /// whatever delete set it to.
      /// </summary>
      protected void btn_delete( )
      {
         nKeyPressed = 1;
         IsConfirmed = 0;
         delete( ) ;
         trnEnded = 0;
      }

      /// <summary>
      /// Buscar loads the summary whose key is in the inputs and sets the mode from the result: UPD
      /// when it is found, INS when it is not, with the non-key fields cleared by getByPrimaryKey.
      /// </summary>
      protected void btn_get( )
      {
         nKeyPressed = 1;
         IsConfirmed = 0;
         getByPrimaryKey( ) ;
         Gx_mode = ((RcdFound13==1) ? "UPD" : "INS");
      }

      protected void btn_first( )
      {
         nKeyPressed = 1;
         IsConfirmed = 0;
         // RcdFound13 after ScanStart0213 decides between the no-records message and loading the
         // row in update mode; the scan is closed on both paths.
         ScanStart0213( ) ;
         if ( RcdFound13 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrowse", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            getByPrimaryKey( ) ;
         }
         ScanEnd0213( ) ;
      }

      /// <summary>
      /// Moves to the following key with move_next and loads it; when there is none, GXM_nonext is
      /// shown and the A fields keep their values, because move_next changes them only on a hit.
      /// </summary>
      protected void btn_next( )
      {
         nKeyPressed = 1;
         IsConfirmed = 0;
         move_next( ) ;
         if ( RcdFound13 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_nonext", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            getByPrimaryKey( ) ;
         }
      }

      protected void btn_last( )
      {
         nKeyPressed = 1;
         IsConfirmed = 0;
         ScanStart0213( ) ;
         if ( RcdFound13 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrowse", ""), 0, "");
         }
         else
         {
            // ScanNext0213 is called until RcdFound13 is 0; getByPrimaryKey then loads by whatever
            // key is held in the A fields at that point.
            while ( RcdFound13 != 0 )
            {
               ScanNext0213( ) ;
            }
            Gx_mode = "UPD";
            getByPrimaryKey( ) ;
         }
         ScanEnd0213( ) ;
      }

      /// <summary>
      /// Validation for the first Enter press: the header checks run first, then CONFIRM_0214, and
      /// IsConfirmed becomes 1 only when neither raised AnyError.
      /// </summary>
      protected void Confirm_020( )
      {
         BeforeValidate0213( ) ;
         if ( AnyError == 0 )
         {
            // In delete mode the delete controls run in place of the extended-table checks.
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               OnDeleteControls0213( ) ;
            }
            else
            {
               CheckExtendedTable0213( ) ;
               CloseExtendedTableCursors0213( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            /* Save parent mode. */
            sMode13 = Gx_mode;
            // CONFIRM_0214 may change Gx_mode, so the saved mode is put back afterwards and echoed
            // to the client in the Ajax response.
            CONFIRM_0214( ) ;
            if ( AnyError == 0 )
            {
               IsConfirmed = 1;
            }
            /* Restore parent mode. */
            Gx_mode = sMode13;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
      }

      /// <summary>
      /// Sets Gx_BScreen to 1, echoes it to the client as a one-digit string, then runs
      /// standaloneModal with that flag set.
      /// </summary>
      protected void CheckExtendedTable0213( )
      {
         Gx_BScreen = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
      }

      /// <summary>
      /// The body is empty, so the calls from Confirm_020, Insert0213 and Update0213 do nothing.
      /// </summary>
      protected void CloseExtendedTableCursors0213( )
      {
      }

      /// <summary>
      /// Existence test on cursor 13 with the four key fields: status 101 counts as no row and any
      /// other status as found. The cursor is closed before returning.
      /// </summary>
      protected void GetKey0213( )
      {
         /* Using cursor T000215 */
         pr_default.execute(13, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio});
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound13 = 1;
         }
         else
         {
            RcdFound13 = 0;
         }
         pr_default.close(13);
      }

      /// <summary>
      /// Reads the summary for the four key inputs through cursor 9. On a hit it copies the three
      /// non-key columns into the A fields and the keys into the Z key fields, so the next post
      /// carries the loaded key; on a miss it clears the non-key fields. Both paths switch Gx_mode
      /// to DSP around standaloneModal (and around Load0213 on a hit), then restore the caller's
      /// mode and echo each change to the client.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000211 */
         pr_default.execute(9, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio});
         if ( (pr_default.getStatus(9) != 101) )
         {
            // ZM0213 is called with 5 before the row's columns replace the A fields.
            ZM0213( 5) ;
            RcdFound13 = 1;
            A233RepIdEmisor = T000211_A233RepIdEmisor[0];
            A234RepFechaFirma = T000211_A234RepFechaFirma[0];
            A235RepCantidadComprobantes = T000211_A235RepCantidadComprobantes[0];
            Z1EmpresaId = A1EmpresaId;
            Z111RepRUCEmisor = A111RepRUCEmisor;
            Z112RepFechaResumen = A112RepFechaResumen;
            Z113RepSecEnvio = A113RepSecEnvio;
            sMode13 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Load0213( ) ;
            Gx_mode = sMode13;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound13 = 0;
            InitializeNonKey0213( ) ;
            sMode13 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode13;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Moves to the summary that follows the current key in key order; RcdFound13 stays 0 when
      /// there is none.
      /// </summary>
      protected void move_next( )
      {
         // RcdFound13 is cleared first, so a read that finds nothing leaves it at 0.
         RcdFound13 = 0;
         /* Using cursor T000216 */
         pr_default.execute(14, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio});
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound13 = 1;
            // Only the four key fields are taken here; callers follow with getByPrimaryKey to load
            // the rest.
            A1EmpresaId = T000216_A1EmpresaId[0];
            A111RepRUCEmisor = T000216_A111RepRUCEmisor[0];
            A112RepFechaResumen = T000216_A112RepFechaResumen[0];
            A113RepSecEnvio = T000216_A113RepSecEnvio[0];
         }
         pr_default.close(14);
      }

      /// <summary>
      /// Does nothing in insert mode. Otherwise it rereads the stored row through cursor 16: status
      /// 103 means the row is locked, and status 101 or any difference between the posted Z values
      /// and the stored IdEmisor, FechaFirma or CantidadComprobantes means the row was changed or
      /// removed. Example: the form was drawn with Z235RepCantidadComprobantes = 10 and the row now
      /// holds 12, so RecordWasChanged is raised and AnyError is set.
      /// </summary>
      protected void CheckOptimisticConcurrency0213( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            /* Using cursor T000218 */
            pr_default.execute(16, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio});
            if ( (pr_default.getStatus(16) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Resumen"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(16) == 101) || ( Z233RepIdEmisor != T000218_A233RepIdEmisor[0] ) || ( Z234RepFechaFirma != T000218_A234RepFechaFirma[0] ) || ( Z235RepCantidadComprobantes != T000218_A235RepCantidadComprobantes[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Resumen"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// Each step runs only while AnyError is 0: validation, extended checks, ZM0213(0), the
      /// concurrency check (which does nothing when called from btn_enter, since Gx_mode is INS
      /// there), AfterConfirm, BeforeInsert, the insert on cursor 17 and then ProcessLevel0213.
      /// EndLevel0213 runs whenever validation passed.
      /// </summary>
      protected void Insert0213( )
      {
         BeforeValidate0213( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0213( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0213( 0) ;
            CheckOptimisticConcurrency0213( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0213( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0213( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000219 */
                     pr_default.execute(17, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A233RepIdEmisor, A234RepFechaFirma, A235RepCantidadComprobantes});
                     // The status is read after the cursor is closed; a status of 1 is treated
                     // below as a duplicate key.
                     pr_default.close(17);
                     // The Resumen table is marked as updated in the smart cache right after the
                     // statement runs.
                     dsDefault.SmartCacheProvider.SetUpdated("Resumen") ;
                     if ( (pr_default.getStatus(17) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        // After the header is stored, ProcessLevel0213 runs, and the success
                        // message is added only when it also raises no error.
                        ProcessLevel0213( ) ;
                        if ( AnyError == 0 )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "");
                           ResetCaption020( ) ;
                        }
                     }
                  }
                  else
                  {
                     // An error from BeforeInsert0213 is reported as an unexpected error.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, Load0213 runs before EndLevel0213.
               Load0213( ) ;
            }
            EndLevel0213( ) ;
         }
         CloseExtendedTableCursors0213( ) ;
      }

      /// <summary>
      /// Follows the same chain as Insert0213, but here the concurrency check is live because
      /// Gx_mode is not INS. Cursor 18 takes the three non-key values first and the four key values
      /// last.
      /// </summary>
      protected void Update0213( )
      {
         BeforeValidate0213( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0213( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0213( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0213( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0213( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000220 */
                     pr_default.execute(18, new Object[] {A233RepIdEmisor, A234RepFechaFirma, A235RepCantidadComprobantes, A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio});
                     pr_default.close(18);
                     dsDefault.SmartCacheProvider.SetUpdated("Resumen") ;
                     // Status 103 from the update is reported as a locked record.
                     if ( (pr_default.getStatus(18) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Resumen"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        ProcessLevel0213( ) ;
                        if ( AnyError == 0 )
                        {
                           // Rereading after a good update refreshes the A fields and the Z key
                           // fields from the stored row before the success message.
                           getByPrimaryKey( ) ;
                           GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "");
                           ResetCaption020( ) ;
                        }
                     }
                  }
               }
            }
            EndLevel0213( ) ;
         }
         CloseExtendedTableCursors0213( ) ;
      }

      /// <summary>
      /// After a committed save the form is cleared for the next new summary.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            /* Clear variables for new insertion. */
            InitAll0213( ) ;
            Gx_mode = "INS";
            // The mode change is echoed to the client, so the browser returns to insert mode as
            // well.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
      }

      /// <summary>
      /// Blank values for the three non-key header fields, with DateTime.MinValue used as the empty
      /// date time.
      /// </summary>
      protected void InitializeNonKey0213( )
      {
         A233RepIdEmisor = 0;
         A234RepFechaFirma = (DateTime)(DateTime.MinValue);
         A235RepCantidadComprobantes = 0;
      }

      /// <summary>
      /// Clears the key and non-key A fields and the non-key Z fields, leaving the header as for a
      /// new summary.
      /// </summary>
      protected void InitAll0213( )
      {
         A1EmpresaId = 0;
         A111RepRUCEmisor = 0;
         A112RepFechaResumen = DateTime.MinValue;
         A113RepSecEnvio = 0;
         InitializeNonKey0213( ) ;
         Z233RepIdEmisor = 0;
         Z234RepFechaFirma = (DateTime)(DateTime.MinValue);
         Z235RepCantidadComprobantes = 0;
      }

      /// <summary>
      /// After a commit, each row's ZT_ values (the values just stored, echoed by the nested
      /// levels) become the row's Z values, so the next save compares with what was stored.
      /// </summary>
      protected void ConfirmValues020( )
      {
         // Rows are numbered from 1, so the index starts at 0 and is raised before each use.
         nGXsfl_76_idx = 0;
         while ( nGXsfl_76_idx < nRC_Grid1 )
         {
            nGXsfl_76_idx = (int)(nGXsfl_76_idx+1);
            // Row suffix: index 3 gives "3", which is padded to "0003".
            sGXsfl_76_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_76_idx), 4, 0, ",", "")), 4, "0");
            ChangePostValue( "Z114RepTpoCmp_"+sGXsfl_76_idx, cgiGet( "ZT_"+"Z114RepTpoCmp_"+sGXsfl_76_idx)) ;
            ChangePostValue( "Z131RepCantDocsUtil_"+sGXsfl_76_idx, cgiGet( "ZT_"+"Z131RepCantDocsUtil_"+sGXsfl_76_idx)) ;
            ChangePostValue( "Z132RepCantDocsMay_topeUI_"+sGXsfl_76_idx, cgiGet( "ZT_"+"Z132RepCantDocsMay_topeUI_"+sGXsfl_76_idx)) ;
            ChangePostValue( "Z133RepCantDocsAnulados_"+sGXsfl_76_idx, cgiGet( "ZT_"+"Z133RepCantDocsAnulados_"+sGXsfl_76_idx)) ;
            ChangePostValue( "Z134RepCantDocsEmi_"+sGXsfl_76_idx, cgiGet( "ZT_"+"Z134RepCantDocsEmi_"+sGXsfl_76_idx)) ;
            // Each Grid1 row posts its own nested row counts, so the inner loops can run a
            // different number of times for each row.
            nRC_Gridresumen_bc_tipocomp_montos = (int)(context.localUtil.CToN( cgiGet( "nRC_Gridresumen_bc_tipocomp_montos_"+sGXsfl_76_idx), ",", "."));
            nGXsfl_91_idx = 0;
            while ( nGXsfl_91_idx < nRC_Gridresumen_bc_tipocomp_montos )
            {
               nGXsfl_91_idx = (int)(nGXsfl_91_idx+1);
               // Nested names put the inner index in front of the outer one: inner row 2 of Grid1
               // row 3 gets "00020003", for example Z115RepFecha_00020003.
               sGXsfl_91_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_91_idx), 4, 0, ",", "")), 4, "0") + sGXsfl_76_idx;
               ChangePostValue( "Z115RepFecha_"+sGXsfl_91_idx, cgiGet( "ZT_"+"Z115RepFecha_"+sGXsfl_91_idx)) ;
               ChangePostValue( "Z116RepCodSuc_"+sGXsfl_91_idx, cgiGet( "ZT_"+"Z116RepCodSuc_"+sGXsfl_91_idx)) ;
               ChangePostValue( "Z117RepTotMntNoGrv_"+sGXsfl_91_idx, cgiGet( "ZT_"+"Z117RepTotMntNoGrv_"+sGXsfl_91_idx)) ;
               ChangePostValue( "Z118RepTotMntExpyAsim_"+sGXsfl_91_idx, cgiGet( "ZT_"+"Z118RepTotMntExpyAsim_"+sGXsfl_91_idx)) ;
               ChangePostValue( "Z119RepTotMntImpPerc_"+sGXsfl_91_idx, cgiGet( "ZT_"+"Z119RepTotMntImpPerc_"+sGXsfl_91_idx)) ;
               ChangePostValue( "Z120RepTotMntIVAenSusp_"+sGXsfl_91_idx, cgiGet( "ZT_"+"Z120RepTotMntIVAenSusp_"+sGXsfl_91_idx)) ;
               ChangePostValue( "Z121RepTotMntIVATasaMin_"+sGXsfl_91_idx, cgiGet( "ZT_"+"Z121RepTotMntIVATasaMin_"+sGXsfl_91_idx)) ;
               ChangePostValue( "Z122RepTotMntIVATasaBas_"+sGXsfl_91_idx, cgiGet( "ZT_"+"Z122RepTotMntIVATasaBas_"+sGXsfl_91_idx)) ;
               ChangePostValue( "Z123RepTotMntIVAOtra_"+sGXsfl_91_idx, cgiGet( "ZT_"+"Z123RepTotMntIVAOtra_"+sGXsfl_91_idx)) ;
               ChangePostValue( "Z124RepMntIVATasaMin_"+sGXsfl_91_idx, cgiGet( "ZT_"+"Z124RepMntIVATasaMin_"+sGXsfl_91_idx)) ;
               ChangePostValue( "Z125RepMntIVATasaBas_"+sGXsfl_91_idx, cgiGet( "ZT_"+"Z125RepMntIVATasaBas_"+sGXsfl_91_idx)) ;
               ChangePostValue( "Z126RepMntIVAOtra_"+sGXsfl_91_idx, cgiGet( "ZT_"+"Z126RepMntIVAOtra_"+sGXsfl_91_idx)) ;
               ChangePostValue( "Z127RepIVATasaMin_"+sGXsfl_91_idx, cgiGet( "ZT_"+"Z127RepIVATasaMin_"+sGXsfl_91_idx)) ;
               ChangePostValue( "Z128RepIVATasaBas_"+sGXsfl_91_idx, cgiGet( "ZT_"+"Z128RepIVATasaBas_"+sGXsfl_91_idx)) ;
               ChangePostValue( "Z129RepTotMntTotal_"+sGXsfl_91_idx, cgiGet( "ZT_"+"Z129RepTotMntTotal_"+sGXsfl_91_idx)) ;
               ChangePostValue( "Z130RepTotMntRetenido_"+sGXsfl_91_idx, cgiGet( "ZT_"+"Z130RepTotMntRetenido_"+sGXsfl_91_idx)) ;
            }
            // The two range grids use the same count field and naming scheme as the amounts grid.
            nRC_Gridresumen_bc_tipocomp_rangoutil = (int)(context.localUtil.CToN( cgiGet( "nRC_Gridresumen_bc_tipocomp_rangoutil_"+sGXsfl_76_idx), ",", "."));
            nGXsfl_134_idx = 0;
            while ( nGXsfl_134_idx < nRC_Gridresumen_bc_tipocomp_rangoutil )
            {
               nGXsfl_134_idx = (int)(nGXsfl_134_idx+1);
               sGXsfl_134_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_134_idx), 4, 0, ",", "")), 4, "0") + sGXsfl_76_idx;
               ChangePostValue( "Z135RDUSerie_"+sGXsfl_134_idx, cgiGet( "ZT_"+"Z135RDUSerie_"+sGXsfl_134_idx)) ;
               ChangePostValue( "Z136RDUNroDesde_"+sGXsfl_134_idx, cgiGet( "ZT_"+"Z136RDUNroDesde_"+sGXsfl_134_idx)) ;
               ChangePostValue( "Z137RDUNroHasta_"+sGXsfl_134_idx, cgiGet( "ZT_"+"Z137RDUNroHasta_"+sGXsfl_134_idx)) ;
            }
            nRC_Gridresumen_bc_tipocomp_rangoanul = (int)(context.localUtil.CToN( cgiGet( "nRC_Gridresumen_bc_tipocomp_rangoanul_"+sGXsfl_76_idx), ",", "."));
            nGXsfl_144_idx = 0;
            while ( nGXsfl_144_idx < nRC_Gridresumen_bc_tipocomp_rangoanul )
            {
               nGXsfl_144_idx = (int)(nGXsfl_144_idx+1);
               sGXsfl_144_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_144_idx), 4, 0, ",", "")), 4, "0") + sGXsfl_76_idx;
               ChangePostValue( "Z138RDASerie_"+sGXsfl_144_idx, cgiGet( "ZT_"+"Z138RDASerie_"+sGXsfl_144_idx)) ;
               ChangePostValue( "Z139RDANroDesde_"+sGXsfl_144_idx, cgiGet( "ZT_"+"Z139RDANroDesde_"+sGXsfl_144_idx)) ;
               ChangePostValue( "Z140RDANroHasta_"+sGXsfl_144_idx, cgiGet( "ZT_"+"Z140RDANroHasta_"+sGXsfl_144_idx)) ;
            }
         }
      }

      /// <summary>
      /// Names the five Grid1 inputs for the current row suffix, for example REPTPOCMP_0003;
      /// sGXsfl_76_idx must be set before the call, as ReadRow0214 and AddRow0214 do.
      /// </summary>
      protected void SubsflControlProps_76( )
      {
         edtRepTpoCmp_Internalname = "REPTPOCMP_"+sGXsfl_76_idx;
         edtRepCantDocsUtil_Internalname = "REPCANTDOCSUTIL_"+sGXsfl_76_idx;
         edtRepCantDocsMay_topeUI_Internalname = "REPCANTDOCSMAY_TOPEUI_"+sGXsfl_76_idx;
         edtRepCantDocsAnulados_Internalname = "REPCANTDOCSANULADOS_"+sGXsfl_76_idx;
         edtRepCantDocsEmi_Internalname = "REPCANTDOCSEMI_"+sGXsfl_76_idx;
      }

      /// <summary>
      /// Reads the next posted Grid1 row: its values, flags, Z values and the row counts of its
      /// three nested grids.
      /// </summary>
      protected void ReadRow0214( )
      {
         // The index is advanced first, so a caller that starts from 0 reads row 0001 first.
         nGXsfl_76_idx = (int)(nGXsfl_76_idx+1);
         sGXsfl_76_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_76_idx), 4, 0, ",", "")), 4, "0");
         SubsflControlProps_76( ) ;
         A114RepTpoCmp = (short)(context.localUtil.CToN( cgiGet( edtRepTpoCmp_Internalname), ".", ","));
         A131RepCantDocsUtil = (long)(context.localUtil.CToN( cgiGet( edtRepCantDocsUtil_Internalname), ".", ","));
         A132RepCantDocsMay_topeUI = (long)(context.localUtil.CToN( cgiGet( edtRepCantDocsMay_topeUI_Internalname), ".", ","));
         A133RepCantDocsAnulados = (long)(context.localUtil.CToN( cgiGet( edtRepCantDocsAnulados_Internalname), ".", ","));
         A134RepCantDocsEmi = (long)(context.localUtil.CToN( cgiGet( edtRepCantDocsEmi_Internalname), ".", ","));
         // GXCCtl holds each hidden field name in turn; the Z values are the row as it was last
         // drawn.
         GXCCtl = "Z114RepTpoCmp_" + sGXsfl_76_idx ;
         Z114RepTpoCmp = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z131RepCantDocsUtil_" + sGXsfl_76_idx ;
         Z131RepCantDocsUtil = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z132RepCantDocsMay_topeUI_" + sGXsfl_76_idx ;
         Z132RepCantDocsMay_topeUI = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z133RepCantDocsAnulados_" + sGXsfl_76_idx ;
         Z133RepCantDocsAnulados = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z134RepCantDocsEmi_" + sGXsfl_76_idx ;
         Z134RepCantDocsEmi = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // nRcdExists_14 arrives as it was drawn: 1 for rows LoadGrid1 loaded from the database
         // and 0 for blank rows. nRcdDeleted_14 and nIsMod_14 are read the same way.
         GXCCtl = "nRcdDeleted_14_" + sGXsfl_76_idx ;
         nRcdDeleted_14 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_14_" + sGXsfl_76_idx ;
         nRcdExists_14 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_14_" + sGXsfl_76_idx ;
         nIsMod_14 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // The three nested row counts are read here so that the nested grids of this row can be
         // walked next.
         GXCCtl = "nRC_Gridresumen_bc_tipocomp_montos_" + sGXsfl_76_idx ;
         nRC_Gridresumen_bc_tipocomp_montos = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRC_Gridresumen_bc_tipocomp_rangoutil_" + sGXsfl_76_idx ;
         nRC_Gridresumen_bc_tipocomp_rangoutil = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRC_Gridresumen_bc_tipocomp_rangoanul_" + sGXsfl_76_idx ;
         nRC_Gridresumen_bc_tipocomp_rangoanul = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>
      /// Advances the row index, names the controls and passes the current row values to
      /// SendRow0214, so those values must be filled before the call.
      /// </summary>
      protected void AddRow0214( )
      {
         nGXsfl_76_idx = (int)(nGXsfl_76_idx+1);
         sGXsfl_76_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_76_idx), 4, 0, ",", "")), 4, "0");
         SubsflControlProps_76( ) ;
         SendRow0214( ) ;
      }

      /// <summary>
      /// Zero values for a blank Grid1 row; InitAll0214 also clears the RepTpoCmp input and its Z
      /// value.
      /// </summary>
      protected void InitializeNonKey0214( )
      {
         A131RepCantDocsUtil = 0;
         A132RepCantDocsMay_topeUI = 0;
         A133RepCantDocsAnulados = 0;
         A134RepCantDocsEmi = 0;
      }

      protected void InitAll0214( )
      {
         A114RepTpoCmp = 0;
         Z114RepTpoCmp = 0;
         InitializeNonKey0214( ) ;
      }

      /// <summary>
      /// Enables all five Grid1 inputs; the repost branch of LoadGrid1 reads the enabled states
      /// from the post instead.
      /// </summary>
      protected void init_level_properties14( )
      {
         edtRepTpoCmp_Enabled = 1;
         edtRepCantDocsUtil_Enabled = 1;
         edtRepCantDocsMay_topeUI_Enabled = 1;
         edtRepCantDocsAnulados_Enabled = 1;
         edtRepCantDocsEmi_Enabled = 1;
      }

      /// <summary>
      /// Fills Grid1 the three ways SendRow0214 fills the nested grids: from the database after a
      /// clean Enter or a load, from the post after a confirmation or an error, and blank rows
      /// for new lines.
      /// </summary>
      protected void LoadGrid1( )
      {
         nGXsfl_76_idx = 0;
         // First case, a button ran without error: in insert mode nothing is loaded and only blank
         // rows follow; otherwise every stored row the scan returns is read and added.
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            /* Initialize array for blank lines. */
            nBlankRcdCount14 = 5;
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               // Rows added from the scan are marked as existing.
               nRcdExists_14 = 1;
               ScanStart0214( ) ;
               while ( RcdFound14 != 0 )
               {
                  init_level_properties14( ) ;
                  getByPrimaryKey0214( ) ;
                  AddRow0214( ) ;
                  ScanNext0214( ) ;
               }
               ScanEnd0214( ) ;
               nBlankRcdCount14 = 5;
            }
         }
         else if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( nKeyPressed == 1 && AnyError != 0 ) )
         {
            /* Get or get-alike for non confirmed Primary Key value. */
            standaloneNotModal0214( ) ;
            // Second case, nKeyPressed 3 or 4 or a button with an error: the posted rows are
            // redrawn with their posted values and enabled states, and nothing is read from the
            // database.
            standaloneModal0214( ) ;
            sMode14 = Gx_mode;
            while ( nGXsfl_76_idx < nRC_Grid1 )
            {
               ReadRow0214( ) ;
               edtRepTpoCmp_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPTPOCMP_"+sGXsfl_76_idx+"Enabled"), ",", "."));
               edtRepCantDocsUtil_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPCANTDOCSUTIL_"+sGXsfl_76_idx+"Enabled"), ",", "."));
               edtRepCantDocsMay_topeUI_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPCANTDOCSMAY_TOPEUI_"+sGXsfl_76_idx+"Enabled"), ",", "."));
               edtRepCantDocsAnulados_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPCANTDOCSANULADOS_"+sGXsfl_76_idx+"Enabled"), ",", "."));
               edtRepCantDocsEmi_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPCANTDOCSEMI_"+sGXsfl_76_idx+"Enabled"), ",", "."));
               // The first posted row that has no stored record, while the header is not in insert
               // mode, switches Gx_mode to INS for that row and the rows after it; sMode14
               // restores the mode after the loop.
               if ( ( nRcdExists_14 == 0 ) && ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
               {
                  Gx_mode = "INS";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  standaloneModal0214( ) ;
               }
               SendRow0214( ) ;
            }
            Gx_mode = sMode14;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            /* Initialize array for blank lines. */
            nBlankRcdCount14 = 5;
            // Third case, any other nKeyPressed: the stored rows are loaded with the standalone
            // steps run around each read.
            nRcdExists_14 = 1;
            ScanStart0214( ) ;
            while ( RcdFound14 != 0 )
            {
               init_level_properties14( ) ;
               standaloneNotModal0214( ) ;
               getByPrimaryKey0214( ) ;
               standaloneModal0214( ) ;
               AddRow0214( ) ;
               ScanNext0214( ) ;
            }
            ScanEnd0214( ) ;
         }
         /* Blank lines are added in insert mode. */
         sMode14 = Gx_mode;
         // Blank rows are always added at the end, in insert mode, with cleared fields and all
         // three flags at 0, so a later post sees them as new.
         Gx_mode = "INS";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         InitAll0214( ) ;
         init_level_properties14( ) ;
         standaloneNotModal0214( ) ;
         standaloneModal0214( ) ;
         nRcdExists_14 = 0;
         nIsMod_14 = 0;
         nRcdDeleted_14 = 0;
         // The blank row count is nBlankRcdUsr14 plus nBlankRcdCount14; with 0 and 5, five blank
         // rows are drawn.
         nBlankRcdCount14 = (short)(nBlankRcdUsr14+nBlankRcdCount14);
         while ( nBlankRcdCount14 > 0 )
         {
            AddRow0214( ) ;
            nBlankRcdCount14 = (short)(nBlankRcdCount14-1);
         }
         Gx_mode = sMode14;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }


      /// <summary>
      /// Draws the form: messages, toolbar, header inputs, Grid1 with its nested grids and the
      /// hidden state that the next post reads back.
      /// </summary>
      protected void RenderHtml( )
      {
         context.WriteHtmlTextNl( "<!DOCTYPE html><html><head><meta charset=\"utf-8\"/><title>Resumen_BC</title><script src=\"gxstub.js\"></script></head><body>") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" action=\"resumen_bc.aspx\">") ;
         // _EventName is written empty; UserMain acts on whatever value arrives in it with the
         // next post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         context.WriteHtmlTextNl( GX_msglist.ToHtml()) ;
         /* Toolbar */
         GxWebStd.gx_button_ctrl( context, "BTN_FIRST", "|<", "FIRST", 1);
         // The event name of each button matches a branch in UserMain.
         GxWebStd.gx_button_ctrl( context, "BTN_NEXT", ">", "NEXT", 1);
         GxWebStd.gx_button_ctrl( context, "BTN_LAST", ">|", "LAST", 1);
         GxWebStd.gx_button_ctrl( context, "BTN_GET", "Buscar", "GET", 1);
         // Enter and Delete take their control names and enabled states from fields, while the
         // other four buttons are always enabled.
         GxWebStd.gx_button_ctrl( context, imgBtn_enter2_Internalname, "Confirmar", "ENTER", imgBtn_enter2_Enabled);
         GxWebStd.gx_button_ctrl( context, imgBtn_delete2_Internalname, "Eliminar", "DELETE", imgBtn_delete2_Enabled);
         context.WriteHtmlTextNl( "<table class=\"Table\">") ;
         // For each picture-formatted input the width passed equals the picture length, for
         // example 18 characters for the company picture and 12 for the RUC.
         DrawAttribute( "Empresa", edtEmpresaId_Internalname, StringUtil.LTrim( context.localUtil.Format( (decimal)(A1EmpresaId), "ZZZZZZZZZZZZZZZZZ9")), edtEmpresaId_Enabled, 18);
         DrawAttribute( "RUC Emisor", edtRepRUCEmisor_Internalname, StringUtil.LTrim( context.localUtil.Format( (decimal)(A111RepRUCEmisor), "ZZZZZZZZZZZ9")), edtRepRUCEmisor_Enabled, 12);
         DrawAttribute( "Fecha Resumen", edtRepFechaResumen_Internalname, context.localUtil.Format(A112RepFechaResumen, "99/99/99"), edtRepFechaResumen_Enabled, 8);
         DrawAttribute( "Sec Envio", edtRepSecEnvio_Internalname, StringUtil.LTrim( context.localUtil.Format( (decimal)(A113RepSecEnvio), "Z9")), edtRepSecEnvio_Enabled, 2);
         DrawAttribute( "Id Emisor", edtRepIdEmisor_Internalname, StringUtil.LTrim( context.localUtil.Format( (decimal)(A233RepIdEmisor), "ZZZ9")), edtRepIdEmisor_Enabled, 4);
         DrawAttribute( "Fecha Firma", edtRepFechaFirma_Internalname, context.localUtil.TToC( A234RepFechaFirma, 8, 5, 0, 3, "/", ":", " "), edtRepFechaFirma_Enabled, 14);
         DrawAttribute( "Cantidad Comprobantes", edtRepCantidadComprobantes_Internalname, StringUtil.LTrim( context.localUtil.Format( (decimal)(A235RepCantidadComprobantes), "ZZZZZZZZZ9")), edtRepCantidadComprobantes_Enabled, 10);
         context.WriteHtmlTextNl( "</table>") ;
         // LoadGrid1 must run before the hidden fields are written, because nRC_Grid1 is taken
         // from the row index it leaves, blank rows included.
         LoadGrid1( ) ;
         context.WriteHtmlTextNl( Grid1Container.ToHtml()) ;
         // Example: three stored rows plus five blank rows write 8, and the next post reads eight
         // rows.
         GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_76_idx), 4, 0, ",", "")));
         // Mode, IsConfirmed and the Z fields written here are what UserMain reads at the start of
         // the next post.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1EmpresaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1EmpresaId), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z111RepRUCEmisor", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z111RepRUCEmisor), 12, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z112RepFechaResumen", context.localUtil.DToC( Z112RepFechaResumen, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z113RepSecEnvio", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z113RepSecEnvio), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z233RepIdEmisor", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z233RepIdEmisor), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z234RepFechaFirma", context.localUtil.TToC( Z234RepFechaFirma, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z235RepCantidadComprobantes", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z235RepCantidadComprobantes), 10, 0, ",", "")));
         context.WriteHtmlTextNl( "</form></body></html>") ;
      }

      /// <summary>
      /// Writes one table row: a caption cell and a single-line edit with the given control name,
      /// value, enabled state and length.
      /// </summary>
      protected void DrawAttribute( string sCaption ,
                                    string sCtrlName ,
                                    string sValue ,
                                    int nEnabled ,
                                    int nLength )
      {
         context.WriteHtmlText( "<tr><td class=\"TextBlock\">"+sCaption+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, sCtrlName, sValue, "", nEnabled, nLength);
         context.WriteHtmlTextNl( "</td></tr>") ;
      }
   }
}
