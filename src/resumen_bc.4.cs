/*
 * Loads, validates, checks for concurrent changes and writes rows for two child levels of a
 * record, each through the same sequence of numbered cursor calls on pr_default. Level 0215 works
 * on the table marked in the cache as "ResumenTipoCompMontos", keyed by seven A-fields. Level 0216
 * works on "ResumenTipoCompRangoUtil", keyed by five shared header keys plus A135RDUSerie and
 * A136RDUNroDesde. Insert, Update and Delete chain the rule hooks, the extended-table check and
 * the optimistic-concurrency check, and stop at the first step that sets AnyError. Z-fields hold
 * the values last read, so the concurrency check can compare them with the stored row, and Gx_mode
 * decides which checks and editable fields apply.
 */
using System;
using System.Web;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Data.Common;
using MySql.Data.MySqlClient;
namespace GeneXus.Programs {
   public partial class resumen_bc : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Re-reads the fourteen non-key amount columns for the current seven-part key through cursor
      /// 28. When a row is found, it copies them into the A-fields and calls ZM0215(-8). RcdFound15
      /// is only set to 1 here, so a missing row leaves its previous value unchanged.
      /// </summary>
      protected void Load0215( )
      {
         /* Using cursor T000230 */
         pr_default.execute(28, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A115RepFecha, A116RepCodSuc});
         // Throughout this file, status 101 is treated as the cursor returning no row, and any
         // other status is read as a row being present.
         if ( (pr_default.getStatus(28) != 101) )
         {
            RcdFound15 = 1;
            A117RepTotMntNoGrv = T000230_A117RepTotMntNoGrv[0];
            A118RepTotMntExpyAsim = T000230_A118RepTotMntExpyAsim[0];
            A119RepTotMntImpPerc = T000230_A119RepTotMntImpPerc[0];
            A120RepTotMntIVAenSusp = T000230_A120RepTotMntIVAenSusp[0];
            A121RepTotMntIVATasaMin = T000230_A121RepTotMntIVATasaMin[0];
            A122RepTotMntIVATasaBas = T000230_A122RepTotMntIVATasaBas[0];
            A123RepTotMntIVAOtra = T000230_A123RepTotMntIVAOtra[0];
            A124RepMntIVATasaMin = T000230_A124RepMntIVATasaMin[0];
            A125RepMntIVATasaBas = T000230_A125RepMntIVATasaBas[0];
            A126RepMntIVAOtra = T000230_A126RepMntIVAOtra[0];
            A127RepIVATasaMin = T000230_A127RepIVATasaMin[0];
            A128RepIVATasaBas = T000230_A128RepIVATasaBas[0];
            A129RepTotMntTotal = T000230_A129RepTotMntTotal[0];
            A130RepTotMntRetenido = T000230_A130RepTotMntRetenido[0];
            // Only a load passes -8. getByPrimaryKey0215 passes 8 and Insert0215 passes 0, so
            // ZM0215 receives a different code from each caller.
            ZM0215( -8) ;
         }
         // Cursor 28 is closed before OnLoadActions0215 so the next load can execute it again.
         // OnLoadActions0215 itself is empty.
         pr_default.close(28);
         OnLoadActions0215( ) ;
      }

      protected void OnLoadActions0215( )
      {
      }

      /// <summary>
      /// Runs before a write. It sets Gx_BScreen to 1 and pushes it to the client, reapplies field
      /// enabling for the current mode, and range-checks the date in A115RepFecha.
      /// </summary>
      protected void CheckExtendedTable0215( )
      {
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal0215( ) ;
         // An empty date (DateTime.MinValue) is allowed. Any other date must be on or after 1
         // January 1753, so 31 December 1752 fails and 1 January 1753 passes.
         if ( ! ( (DateTime.MinValue==A115RepFecha) || ( A115RepFecha >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo B-10-Fecha de comprobante fuera de rango", "OutOfRange", 1, "REPFECHA");
            // Setting AnyError stops Insert0215 and Update0215 before the concurrency check and
            // the write, and focus is moved to the date field.
            AnyError = 1;
            GX_FocusControl = edtRepFecha_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors0215( )
      {
      }

      protected void enableDisable0215( )
      {
      }

      /// <summary>
      /// Only tests whether a row with the full seven-part key exists, setting RcdFound15 to 1 or 0
      /// without copying any column.
      /// </summary>
      protected void GetKey0215( )
      {
         /* Using cursor T000231 */
         pr_default.execute(29, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A115RepFecha, A116RepCodSuc});
         if ( (pr_default.getStatus(29) != 101) )
         {
            RcdFound15 = 1;
         }
         else
         {
            RcdFound15 = 0;
         }
         pr_default.close(29);
      }

      /// <summary>
      /// Reads the row for the current key through cursor 5. When found, it copies every column
      /// into the A-fields and the seven key fields into the Z-fields. Gx_mode is switched to DSP
      /// around standaloneModal0215 and Load0215, then restored from sMode15.
      /// </summary>
      protected void getByPrimaryKey0215( )
      {
         /* Using cursor T00027 */
         pr_default.execute(5, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A115RepFecha, A116RepCodSuc});
         if ( (pr_default.getStatus(5) != 101) )
         {
            // ZM0215(8) runs before the A-fields are overwritten, so it still sees the values held
            // before this read.
            ZM0215( 8) ;
            RcdFound15 = 1;
            InitializeNonKey0215( ) ;
            A115RepFecha = T00027_A115RepFecha[0];
            A116RepCodSuc = T00027_A116RepCodSuc[0];
            A117RepTotMntNoGrv = T00027_A117RepTotMntNoGrv[0];
            A118RepTotMntExpyAsim = T00027_A118RepTotMntExpyAsim[0];
            A119RepTotMntImpPerc = T00027_A119RepTotMntImpPerc[0];
            A120RepTotMntIVAenSusp = T00027_A120RepTotMntIVAenSusp[0];
            A121RepTotMntIVATasaMin = T00027_A121RepTotMntIVATasaMin[0];
            A122RepTotMntIVATasaBas = T00027_A122RepTotMntIVATasaBas[0];
            A123RepTotMntIVAOtra = T00027_A123RepTotMntIVAOtra[0];
            A124RepMntIVATasaMin = T00027_A124RepMntIVATasaMin[0];
            A125RepMntIVATasaBas = T00027_A125RepMntIVATasaBas[0];
            A126RepMntIVAOtra = T00027_A126RepMntIVAOtra[0];
            A127RepIVATasaMin = T00027_A127RepIVATasaMin[0];
            A128RepIVATasaBas = T00027_A128RepIVATasaBas[0];
            A129RepTotMntTotal = T00027_A129RepTotMntTotal[0];
            A130RepTotMntRetenido = T00027_A130RepTotMntRetenido[0];
            // Only the seven key fields are copied to Z here. The non-key Z-fields compared in
            // CheckOptimisticConcurrency0215 are not set in this block.
            Z1EmpresaId = A1EmpresaId;
            Z111RepRUCEmisor = A111RepRUCEmisor;
            Z112RepFechaResumen = A112RepFechaResumen;
            Z113RepSecEnvio = A113RepSecEnvio;
            Z114RepTpoCmp = A114RepTpoCmp;
            Z115RepFecha = A115RepFecha;
            Z116RepCodSuc = A116RepCodSuc;
            // Saving Gx_mode in sMode15 and forcing DSP makes standaloneModal0215 and Load0215 run
            // in display mode. The caller's mode is then put back so the operation in progress
            // keeps its own mode.
            sMode15 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal0215( ) ;
            Load0215( ) ;
            Gx_mode = sMode15;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // With no row found, RcdFound15 is 0 and the non-key fields are reset, while the key
            // fields keep whatever the caller set.
            RcdFound15 = 0;
            InitializeNonKey0215( ) ;
            sMode15 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal0215( ) ;
            Gx_mode = sMode15;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // This test runs after the mode is restored, so only a caller already in display or
         // delete mode gets every field disabled.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 || StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            DisableAttributes0215( ) ;
         }
         // Cursor 5 is closed in both branches, so a later call can execute it again.
         pr_default.close(5);
      }

      /// <summary>
      /// For any mode other than INS, rereads the stored row through cursor 4 and compares each of
      /// the fourteen non-key columns with its Z-field. A locked row (status 103) adds
      /// RecordIsLocked. A missing row (101) or any difference adds RecordWasChanged. Both cases
      /// set AnyError.
      /// </summary>
      protected void CheckOptimisticConcurrency0215( )
      {
         // Cursor 4 is not closed here. EndLevel0215 closes it for every mode but INS, so it stays
         // open through the write that follows.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            /* Using cursor T00026 */
            pr_default.execute(4, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A115RepFecha, A116RepCodSuc});
            if ( (pr_default.getStatus(4) == 103) )
            {
               // GetMessage fills the lock message with the table name given in the array.
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ResumenTipoCompMontos"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc carries the result across three if statements that split the fourteen
               // comparisons into groups of five, five and four. Once it is true, the later groups
               // are skipped by short-circuit evaluation. For example, a change only in
               // A129RepTotMntTotal leaves Gx_longc false until the third test, which then reports
               // the change.
               Gx_longc = false;
               if ( (pr_default.getStatus(4) == 101) || ( Z117RepTotMntNoGrv != T00026_A117RepTotMntNoGrv[0] ) || ( Z118RepTotMntExpyAsim != T00026_A118RepTotMntExpyAsim[0] ) || ( Z119RepTotMntImpPerc != T00026_A119RepTotMntImpPerc[0] ) || ( Z120RepTotMntIVAenSusp != T00026_A120RepTotMntIVAenSusp[0] ) || ( Z121RepTotMntIVATasaMin != T00026_A121RepTotMntIVATasaMin[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z122RepTotMntIVATasaBas != T00026_A122RepTotMntIVATasaBas[0] ) || ( Z123RepTotMntIVAOtra != T00026_A123RepTotMntIVAOtra[0] ) || ( Z124RepMntIVATasaMin != T00026_A124RepMntIVATasaMin[0] ) || ( Z125RepMntIVATasaBas != T00026_A125RepMntIVATasaBas[0] ) || ( Z126RepMntIVAOtra != T00026_A126RepMntIVAOtra[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z127RepIVATasaMin != T00026_A127RepIVATasaMin[0] ) || ( Z128RepIVATasaBas != T00026_A128RepIVATasaBas[0] ) || ( Z129RepTotMntTotal != T00026_A129RepTotMntTotal[0] ) || ( Z130RepTotMntRetenido != T00026_A130RepTotMntRetenido[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ResumenTipoCompMontos"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Runs the insert chain: rule hooks, the extended-table check, ZM0215(0), the concurrency
      /// check, then the insert through cursor 30 with all seven keys and fourteen amounts. Each
      /// step runs only while AnyError is still 0. In INS mode the concurrency check does nothing.
      /// </summary>
      protected void Insert0215( )
      {
         BeforeValidate0215( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0215( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0215( 0) ;
            CheckOptimisticConcurrency0215( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0215( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0215( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000232 */
                     pr_default.execute(30, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A115RepFecha, A116RepCodSuc, A117RepTotMntNoGrv, A118RepTotMntExpyAsim, A119RepTotMntImpPerc, A120RepTotMntIVAenSusp, A121RepTotMntIVATasaMin, A122RepTotMntIVATasaBas, A123RepTotMntIVAOtra, A124RepMntIVATasaMin, A125RepMntIVATasaBas, A126RepMntIVAOtra, A127RepIVATasaMin, A128RepIVATasaBas, A129RepTotMntTotal, A130RepTotMntRetenido});
                     // The status is read after the close, and status 1 is reported as a duplicate
                     // key. SetUpdated runs before that test, so the table is marked changed
                     // whether or not the insert succeeded.
                     pr_default.close(30);
                     dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompMontos");
                     if ( (pr_default.getStatus(30) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                        }
                     }
                  }
                  else
                  {
                     // Reached only when BeforeInsert0215 left AnyError set, so a generic
                     // unexpected-error message is added on top.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, the stored amounts are reloaded into the
               // A-fields.
               Load0215( ) ;
            }
            // EndLevel0215 runs whenever the first checks passed. It closes cursor 4 outside INS
            // mode and clears the pending location on error.
            EndLevel0215( ) ;
         }
         CloseExtendedTableCursors0215( ) ;
      }

      /// <summary>
      /// Follows the same chain as Insert0215 but without ZM0215(0). Once the concurrency check
      /// confirms the Z-fields still match, cursor 31 writes the fourteen amounts, with the seven
      /// key fields passed last to select the row.
      /// </summary>
      protected void Update0215( )
      {
         BeforeValidate0215( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0215( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0215( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0215( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0215( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000233 */
                     pr_default.execute(31, new Object[] {A117RepTotMntNoGrv, A118RepTotMntExpyAsim, A119RepTotMntImpPerc, A120RepTotMntIVAenSusp, A121RepTotMntIVATasaMin, A122RepTotMntIVATasaBas, A123RepTotMntIVAOtra, A124RepMntIVATasaMin, A125RepMntIVATasaBas, A126RepMntIVAOtra, A127RepIVATasaMin, A128RepIVATasaBas, A129RepTotMntTotal, A130RepTotMntRetenido, A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A115RepFecha, A116RepCodSuc});
                     pr_default.close(31);
                     dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompMontos");
                     // Status 103 means the row was locked at write time. DeferredUpdate0215 runs
                     // either way, and it is empty.
                     if ( (pr_default.getStatus(31) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ResumenTipoCompMontos"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0215( ) ;
                     // The else branch fires only when the lock test above set AnyError, so a lock
                     // error is followed by a generic unexpected-error message.
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Rereading by key after a successful update refreshes the A-fields and
                           // the Z key fields from the stored row.
                           getByPrimaryKey0215( ) ;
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
            EndLevel0215( ) ;
         }
         CloseExtendedTableCursors0215( ) ;
      }

      protected void DeferredUpdate0215( )
      {
      }

      /// <summary>
      /// Forces DLT mode and checks concurrency, with no extended-table check. It then runs the
      /// delete rule hooks and deletes through cursor 32 by the seven key fields.
      /// </summary>
      protected void Delete0215( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0215( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0215( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0215( ) ;
            AfterConfirm0215( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0215( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000234 */
                  pr_default.execute(32, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A115RepFecha, A116RepCodSuc});
                  pr_default.close(32);
                  dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompMontos");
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
         // DLT is set again around EndLevel0215 so its cursor-4 close applies whatever mode the
         // hooks left, and then the saved mode is restored.
         sMode15 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0215( ) ;
         Gx_mode = sMode15;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Reapplies field enabling for the current mode before the delete rules run.
      /// </summary>
      protected void OnDeleteControls0215( )
      {
         standaloneModal0215( ) ;
      }

      /// <summary>
      /// Closes cursor 4, left open by CheckOptimisticConcurrency0215, whenever the mode is not
      /// INS, which is the same condition under which it was opened. On error, it clears
      /// context.wjLoc and sets context.nUserReturn to 0.
      /// </summary>
      protected void EndLevel0215( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            pr_default.close(4);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 33 filtered by the five header keys only and loads the date and branch code
      /// of the first match. The caller steps through the rest with ScanNext0215, and ScanEnd0215
      /// is the only place cursor 33 is closed.
      /// </summary>
      public void ScanStart0215( )
      {
         /* Using cursor T000235 */
         pr_default.execute(33, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp});
         RcdFound15 = 0;
         if ( (pr_default.getStatus(33) != 101) )
         {
            RcdFound15 = 1;
            A115RepFecha = T000235_A115RepFecha[0];
            A116RepCodSuc = T000235_A116RepCodSuc[0];
         }
      }

      protected void ScanNext0215( )
      {
         // readNext advances the same open cursor. RcdFound15 is reset to 0 first, so reaching the
         // end (status 101) reports no row while the A-fields keep the last match.
         pr_default.readNext(33);
         RcdFound15 = 0;
         if ( (pr_default.getStatus(33) != 101) )
         {
            RcdFound15 = 1;
            A115RepFecha = T000235_A115RepFecha[0];
            A116RepCodSuc = T000235_A116RepCodSuc[0];
         }
      }

      protected void ScanEnd0215( )
      {
         pr_default.close(33);
      }

      /// <summary>
      /// The rule hooks below are empty, so each AnyError test after them passes unless an earlier
      /// step failed.
      /// </summary>
      protected void AfterConfirm0215( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0215( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0215( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0215( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0215( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0215( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Disables every level-15 field control, including the date and branch code that are part of
      /// the key. Called in DSP and DLT modes.
      /// </summary>
      protected void DisableAttributes0215( )
      {
         edtRepFecha_Enabled = 0;
         edtRepCodSuc_Enabled = 0;
         edtRepTotMntNoGrv_Enabled = 0;
         edtRepTotMntExpyAsim_Enabled = 0;
         edtRepTotMntImpPerc_Enabled = 0;
         edtRepTotMntIVAenSusp_Enabled = 0;
         edtRepTotMntIVATasaMin_Enabled = 0;
         edtRepTotMntIVATasaBas_Enabled = 0;
         edtRepTotMntIVAOtra_Enabled = 0;
         edtRepMntIVATasaMin_Enabled = 0;
         edtRepMntIVATasaBas_Enabled = 0;
         edtRepMntIVAOtra_Enabled = 0;
         edtRepIVATasaMin_Enabled = 0;
         edtRepIVATasaBas_Enabled = 0;
         edtRepTotMntTotal_Enabled = 0;
         edtRepTotMntRetenido_Enabled = 0;
      }

      /// <summary>
      /// Maintains the level-16 Z-fields. Code 9 (after getByPrimaryKey0216) or 0 (before insert)
      /// sets Z137RDUNroHasta from cursor 3's buffer outside INS mode, or from the A-field in INS
      /// mode. For example, when cursor 3 has just read an end value of 500 and the mode is not
      /// INS, Z137RDUNroHasta becomes 500.
      /// </summary>
      protected void ZM0216( short GX_JID )
      {
         if ( ( GX_JID == 9 ) || ( GX_JID == 0 ) )
         {
            if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
            {
               Z137RDUNroHasta = T00025_A137RDUNroHasta[0];
            }
            else
            {
               Z137RDUNroHasta = A137RDUNroHasta;
            }
         }
         // Code -9 copies all seven key fields and the range end. Any code other than 9, 0 or -9
         // changes nothing.
         if ( GX_JID == -9 )
         {
            Z1EmpresaId = A1EmpresaId;
            Z111RepRUCEmisor = A111RepRUCEmisor;
            Z112RepFechaResumen = A112RepFechaResumen;
            Z113RepSecEnvio = A113RepSecEnvio;
            Z114RepTpoCmp = A114RepTpoCmp;
            Z135RDUSerie = A135RDUSerie;
            Z136RDUNroDesde = A136RDUNroDesde;
            Z137RDUNroHasta = A137RDUNroHasta;
         }
      }

      protected void standaloneNotModal0216( )
      {
      }

      /// <summary>
      /// Only INS mode leaves A135RDUSerie and A136RDUNroDesde editable. In every other mode they
      /// are locked, since both are part of the key passed to every level-16 cursor.
      /// </summary>
      protected void standaloneModal0216( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            edtRDUSerie_Enabled = 0;
         }
         else
         {
            edtRDUSerie_Enabled = 1;
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            edtRDUNroDesde_Enabled = 0;
         }
         else
         {
            edtRDUNroDesde_Enabled = 1;
         }
      }

      /// <summary>
      /// Reads the range end for the seven-part key through cursor 34, the same way Load0215 works
      /// for level 15. When found, it refreshes all Z-fields through ZM0216(-9).
      /// </summary>
      protected void Load0216( )
      {
         /* Using cursor T000236 */
         pr_default.execute(34, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A135RDUSerie, A136RDUNroDesde});
         if ( (pr_default.getStatus(34) != 101) )
         {
            // RcdFound16 is only set to 1 here, so a missing row leaves its previous value
            // unchanged.
            RcdFound16 = 1;
            A137RDUNroHasta = T000236_A137RDUNroHasta[0];
            ZM0216( -9) ;
         }
         pr_default.close(34);
         OnLoadActions0216( ) ;
      }

      protected void OnLoadActions0216( )
      {
      }

      /// <summary>
      /// Level 16 has no range rules, so this check only sets Gx_BScreen and reapplies field
      /// enabling, and it adds no error of its own.
      /// </summary>
      protected void CheckExtendedTable0216( )
      {
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal0216( ) ;
      }

      protected void CloseExtendedTableCursors0216( )
      {
      }

      protected void enableDisable0216( )
      {
      }

      /// <summary>
      /// Only tests whether the seven-part key exists, setting RcdFound16 to 1 or 0.
      /// </summary>
      protected void GetKey0216( )
      {
         /* Using cursor T000237 */
         pr_default.execute(35, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A135RDUSerie, A136RDUNroDesde});
         if ( (pr_default.getStatus(35) != 101) )
         {
            RcdFound16 = 1;
         }
         else
         {
            RcdFound16 = 0;
         }
         pr_default.close(35);
      }

      /// <summary>
      /// Works like getByPrimaryKey0215 but through cursor 3. The row's key parts and range end
      /// land in the A-fields, and through ZM0216(9) Z137RDUNroHasta takes the stored end value
      /// unless the mode is INS.
      /// </summary>
      protected void getByPrimaryKey0216( )
      {
         /* Using cursor T00025 */
         pr_default.execute(3, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A135RDUSerie, A136RDUNroDesde});
         if ( (pr_default.getStatus(3) != 101) )
         {
            ZM0216( 9) ;
            RcdFound16 = 1;
            InitializeNonKey0216( ) ;
            A135RDUSerie = T00025_A135RDUSerie[0];
            A136RDUNroDesde = T00025_A136RDUNroDesde[0];
            A137RDUNroHasta = T00025_A137RDUNroHasta[0];
            Z1EmpresaId = A1EmpresaId;
            Z111RepRUCEmisor = A111RepRUCEmisor;
            Z112RepFechaResumen = A112RepFechaResumen;
            Z113RepSecEnvio = A113RepSecEnvio;
            Z114RepTpoCmp = A114RepTpoCmp;
            Z135RDUSerie = A135RDUSerie;
            Z136RDUNroDesde = A136RDUNroDesde;
            sMode16 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal0216( ) ;
            Load0216( ) ;
            Gx_mode = sMode16;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound16 = 0;
            InitializeNonKey0216( ) ;
            sMode16 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal0216( ) ;
            Gx_mode = sMode16;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 || StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            DisableAttributes0216( ) ;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Level 16 compares only A137RDUNroHasta, so one else-if covers the lock (103), missing-row
      /// (101) and changed-value cases. For example, a stored end of 600 against a Z137RDUNroHasta
      /// of 500 reports RecordWasChanged.
      /// </summary>
      protected void CheckOptimisticConcurrency0216( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            /* Using cursor T00024 */
            pr_default.execute(2, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A135RDUSerie, A136RDUNroDesde});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ResumenTipoCompRangoUtil"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(2) == 101) || ( Z137RDUNroHasta != T00024_A137RDUNroHasta[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ResumenTipoCompRangoUtil"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Inserts the seven key fields and A137RDUNroHasta through cursor 36, after the same hook
      /// and check chain as Insert0215.
      /// </summary>
      protected void Insert0216( )
      {
         BeforeValidate0216( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0216( ) ;
         }
         if ( AnyError == 0 )
         {
            // In INS mode ZM0216(0) takes the else branch, so Z137RDUNroHasta equals the value
            // being inserted.
            ZM0216( 0) ;
            CheckOptimisticConcurrency0216( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0216( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0216( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000238 */
                     pr_default.execute(36, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A135RDUSerie, A136RDUNroDesde, A137RDUNroHasta});
                     pr_default.close(36);
                     dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompRangoUtil");
                     // Status 1 from the insert is treated as a duplicate key. The cache entry was
                     // already marked updated just above.
                     if ( (pr_default.getStatus(36) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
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
               Load0216( ) ;
            }
            EndLevel0216( ) ;
         }
         CloseExtendedTableCursors0216( ) ;
      }

      /// <summary>
      /// Writes only A137RDUNroHasta through cursor 37, selecting the row by the seven keys.
      /// Outside INS mode the series and range-start controls are disabled.
      /// </summary>
      protected void Update0216( )
      {
         BeforeValidate0216( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0216( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0216( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0216( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0216( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000239 */
                     pr_default.execute(37, new Object[] {A137RDUNroHasta, A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A135RDUSerie, A136RDUNroDesde});
                     pr_default.close(37);
                     dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompRangoUtil");
                     if ( (pr_default.getStatus(37) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ResumenTipoCompRangoUtil"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0216( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // A reread after success resets Z137RDUNroHasta to the newly stored
                           // end, so a later concurrency check compares against that value.
                           getByPrimaryKey0216( ) ;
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
            EndLevel0216( ) ;
         }
         CloseExtendedTableCursors0216( ) ;
      }

      protected void DeferredUpdate0216( )
      {
      }

      /// <summary>
      /// Deletes the range row through cursor 38 by its seven key fields, with the same DLT mode
      /// handling as Delete0215.
      /// </summary>
      protected void Delete0216( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0216( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0216( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0216( ) ;
            AfterConfirm0216( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0216( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T0002310 */
                  pr_default.execute(38, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A135RDUSerie, A136RDUNroDesde});
                  pr_default.close(38);
                  dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompRangoUtil");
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
         // Wraps EndLevel0216 in DLT mode so cursor 2 from the concurrency check is closed, then
         // restores the saved mode.
         sMode16 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0216( ) ;
         Gx_mode = sMode16;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls0216( )
      {
         standaloneModal0216( ) ;
      }

      /// <summary>
      /// Closes cursor 2 whenever the mode is not INS, which is the condition under which
      /// CheckOptimisticConcurrency0216 opened it. On error, it clears context.wjLoc and
      /// context.nUserReturn.
      /// </summary>
      protected void EndLevel0216( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            pr_default.close(2);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }
   }
}
