/*
 * Handles the detail level of the agent form: each AGENTELOCALES row is keyed by country, agent
 * code and local id, and the code reads, inserts, updates and deletes these rows and builds their
 * grid controls. getByPrimaryKey0U43 copies a stored row into the A fields and records the loaded
 * key in the Z fields. CheckOptimisticConcurrency0U43 compares the Z snapshot with the row
 * currently stored. Insert, Update and Delete run hook and check methods in a fixed order, and
 * each step runs only while AnyError is still 0. The methods share RcdFound43, Gx_mode, AnyError
 * and the paired A, n and Z fields, and EndLevel0U43 closes the cursor that the concurrency check
 * opens.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Programs;
using System.Data.SqlClient;

namespace GeneXus.Programs {
    public partial class agente : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {
        /// <summary>
        /// Only tests whether a row with the full key exists. It sets RcdFound43 to 1 or 0 and
        /// copies no column values.
        /// </summary>
        protected void GetKey0U43( )
        {
            /* Using cursor T000U15 */
            pr_lanrabex.execute(15, new Object[] {A1tbCountry, n478CODIGOAGENTE, A478CODIGOAGENTE, n475AgenteLocalId, A475AgenteLocalId});
            // The code treats status 101 as no row returned.
            if ( (pr_lanrabex.getStatus(15) != 101) )
            {
                RcdFound43 = 1;
            }
            else
            {
                RcdFound43 = 0;
            }
            pr_lanrabex.close(15);
        }

        /// <summary>
        /// Loads the row for the current key into the A fields and their n null flags. If no row is
        /// found, it clears the non-key fields instead.
        /// </summary>
        protected void getByPrimaryKey0U43( )
        {
            /* Using cursor T000U3 */
            pr_lanrabex.execute(1, new Object[] {A1tbCountry, n478CODIGOAGENTE, A478CODIGOAGENTE, n475AgenteLocalId, A475AgenteLocalId});
            // A row counts as found only if the cursor returned one and its country string matches
            // A1tbCountry exactly; any mismatch takes the not-found branch.
            if ( (pr_lanrabex.getStatus(1) != 101) && ( StringUtil.StrCmp(T000U3_A1tbCountry[0], A1tbCountry) == 0 ) )
            {
                ZM0U43( 7) ;
                RcdFound43 = 1;
                // Non-key fields are reset first, so any column not copied below keeps its reset
                // value and not a value from an earlier row.
                InitializeNonKey0U43( ) ;
                A475AgenteLocalId = T000U3_A475AgenteLocalId[0];
                n475AgenteLocalId = T000U3_n475AgenteLocalId[0];
                A472AgenteDirDest = T000U3_A472AgenteDirDest[0];
                n472AgenteDirDest = T000U3_n472AgenteDirDest[0];
                A470AgenteCmnaDest = T000U3_A470AgenteCmnaDest[0];
                n470AgenteCmnaDest = T000U3_n470AgenteCmnaDest[0];
                A469AgenteCiudadDest = T000U3_A469AgenteCiudadDest[0];
                n469AgenteCiudadDest = T000U3_n469AgenteCiudadDest[0];
                A477AgenteTelefonoDest = T000U3_A477AgenteTelefonoDest[0];
                n477AgenteTelefonoDest = T000U3_n477AgenteTelefonoDest[0];
                // The loaded key is kept in the Z fields alongside the A fields.
                Z1tbCountry = A1tbCountry;
                Z478CODIGOAGENTE = A478CODIGOAGENTE;
                Z475AgenteLocalId = A475AgenteLocalId;
                // The mode is switched to DSP only while Load0U43 runs and is then restored.
                // AssignAttri sends each change so the client-side mode stays in step.
                sMode43 = Gx_mode;
                Gx_mode = "DSP";
                AssignAttri("", false, "Gx_mode", Gx_mode);
                Load0U43( ) ;
                Gx_mode = sMode43;
                AssignAttri("", false, "Gx_mode", Gx_mode);
            }
            else
            {
                RcdFound43 = 0;
                InitializeNonKey0U43( ) ;
                sMode43 = Gx_mode;
                Gx_mode = "DSP";
                AssignAttri("", false, "Gx_mode", Gx_mode);
                // With no row, standaloneModal0U43 runs in display mode in place of Load0U43.
                standaloneModal0U43( ) ;
                Gx_mode = sMode43;
                AssignAttri("", false, "Gx_mode", Gx_mode);
            }
            // Input fields are disabled only when the form is displaying or deleting.
            if ( IsDsp( ) || IsDlt( ) )
            {
                DisableAttributes0U43( ) ;
            }
            // Cursor 1 is closed on both branches.
            pr_lanrabex.close(1);
        }

        /// <summary>
        /// Detects a row that is locked or that changed since it was loaded. Insert mode is skipped
        /// because there is no stored row to compare. Cursor 0 stays open here, and EndLevel0U43
        /// closes it.
        /// </summary>
        protected void CheckOptimisticConcurrency0U43( )
        {
            if ( ! IsIns( ) )
            {
                /* Using cursor T000U2 */
                pr_lanrabex.execute(0, new Object[] {A1tbCountry, n478CODIGOAGENTE, A478CODIGOAGENTE, n475AgenteLocalId, A475AgenteLocalId});
                // Status 103 is reported as a locked record.
                if ( (pr_lanrabex.getStatus(0) == 103) )
                {
                    GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AGENTELOCALES"}), "RecordIsLocked", 1, "");
                    AnyError = 1;
                }
                else
                {
                    // Fails if the row is gone (101) or any of the four non-key strings differs
                    // from its Z value. For example, Z472 "Calle 1" against stored "Calle 2" logs
                    // the column and raises RecordWasChanged. Key columns are not compared.
                    if ( (pr_lanrabex.getStatus(0) == 101) || ( StringUtil.StrCmp(Z472AgenteDirDest, T000U2_A472AgenteDirDest[0]) != 0 ) || ( StringUtil.StrCmp(Z470AgenteCmnaDest, T000U2_A470AgenteCmnaDest[0]) != 0 ) || ( StringUtil.StrCmp(Z469AgenteCiudadDest, T000U2_A469AgenteCiudadDest[0]) != 0 ) || ( StringUtil.StrCmp(Z477AgenteTelefonoDest, T000U2_A477AgenteTelefonoDest[0]) != 0 ) )
                    {
                        if ( StringUtil.StrCmp(Z472AgenteDirDest, T000U2_A472AgenteDirDest[0]) != 0 )
                        {
                            // Each differing column is logged by name with its old and current
                            // value, so the log shows which fields another writer changed.
                            GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteDirDest");
                            GXUtil.WriteLogRaw("Old: ",Z472AgenteDirDest);
                            GXUtil.WriteLogRaw("Current: ",T000U2_A472AgenteDirDest[0]);
                        }
                        if ( StringUtil.StrCmp(Z470AgenteCmnaDest, T000U2_A470AgenteCmnaDest[0]) != 0 )
                        {
                            GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteCmnaDest");
                            GXUtil.WriteLogRaw("Old: ",Z470AgenteCmnaDest);
                            GXUtil.WriteLogRaw("Current: ",T000U2_A470AgenteCmnaDest[0]);
                        }
                        if ( StringUtil.StrCmp(Z469AgenteCiudadDest, T000U2_A469AgenteCiudadDest[0]) != 0 )
                        {
                            GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteCiudadDest");
                            GXUtil.WriteLogRaw("Old: ",Z469AgenteCiudadDest);
                            GXUtil.WriteLogRaw("Current: ",T000U2_A469AgenteCiudadDest[0]);
                        }
                        if ( StringUtil.StrCmp(Z477AgenteTelefonoDest, T000U2_A477AgenteTelefonoDest[0]) != 0 )
                        {
                            GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteTelefonoDest");
                            GXUtil.WriteLogRaw("Old: ",Z477AgenteTelefonoDest);
                            GXUtil.WriteLogRaw("Current: ",T000U2_A477AgenteTelefonoDest[0]);
                        }
                        // Only one user message is added, however many columns differ.
                        GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"AGENTELOCALES"}), "RecordWasChanged", 1, "");
                        AnyError = 1;
                    }
                    else
                    {
                    }
                }
            }
        }

        protected void Insert0U43( )
        {
            BeforeValidate0U43( ) ;
            if ( AnyError == 0 )
            {
                // Extended-table checks run only if BeforeValidate0U43 left no error.
                CheckExtendedTable0U43( ) ;
            }
            if ( AnyError == 0 )
            {
                ZM0U43( 0) ;
                // On failure this leads to the else branch below, which reloads the row instead of
                // inserting.
                CheckOptimisticConcurrency0U43( ) ;
                if ( AnyError == 0 )
                {
                    AfterConfirm0U43( ) ;
                    if ( AnyError == 0 )
                    {
                        BeforeInsert0U43( ) ;
                        if ( AnyError == 0 )
                        {
                            /* Using cursor T000U16 */
                            pr_lanrabex.execute(16, new Object[] {A1tbCountry, n478CODIGOAGENTE, A478CODIGOAGENTE, n475AgenteLocalId, A475AgenteLocalId, n472AgenteDirDest, A472AgenteDirDest, n470AgenteCmnaDest, A470AgenteCmnaDest, n469AgenteCiudadDest, A469AgenteCiudadDest, n477AgenteTelefonoDest, A477AgenteTelefonoDest});
                            // The cursor is closed at once, but its status is still read below to
                            // detect a duplicate key.
                            pr_lanrabex.close(16);
                            // Marks AGENTELOCALES as updated in the smart cache so cached reads of
                            // the table are refreshed.
                            dsLanrabex.SmartCacheProvider.SetUpdated("AGENTELOCALES") ;
                            // Status 1 from the insert cursor is reported as a duplicate primary
                            // key.
                            if ( (pr_lanrabex.getStatus(16) == 1) )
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
                            // Reached only when BeforeInsert0U43 sets an error.
                            GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                            AnyError = 1;
                        }
                    }
                }
                else
                {
                    Load0U43( ) ;
                }
                // Runs whenever validation passed, whether or not the write happened, so cursor 0
                // is closed and redirection is cleared on error.
                EndLevel0U43( ) ;
            }
            // Cursors opened by the extended-table checks are closed on every path.
            CloseExtendedTableCursors0U43( ) ;
        }

        protected void Update0U43( )
        {
            BeforeValidate0U43( ) ;
            if ( AnyError == 0 )
            {
                CheckExtendedTable0U43( ) ;
            }
            // No write is attempted unless the row was modified or marked dirty. Otherwise only
            // the validation above runs.
            if ( ( nIsMod_43 != 0 ) || ( nIsDirty_43 != 0 ) )
            {
                if ( AnyError == 0 )
                {
                    CheckOptimisticConcurrency0U43( ) ;
                    if ( AnyError == 0 )
                    {
                        AfterConfirm0U43( ) ;
                        if ( AnyError == 0 )
                        {
                            BeforeUpdate0U43( ) ;
                            if ( AnyError == 0 )
                            {
                                /* Using cursor T000U17 */
                                pr_lanrabex.execute(17, new Object[] {n472AgenteDirDest, A472AgenteDirDest, n470AgenteCmnaDest, A470AgenteCmnaDest, n469AgenteCiudadDest, A469AgenteCiudadDest, n477AgenteTelefonoDest, A477AgenteTelefonoDest, A1tbCountry, n478CODIGOAGENTE, A478CODIGOAGENTE, n475AgenteLocalId, A475AgenteLocalId});
                                pr_lanrabex.close(17);
                                dsLanrabex.SmartCacheProvider.SetUpdated("AGENTELOCALES") ;
                                // Status 103 means the row was locked at write time.
                                if ( (pr_lanrabex.getStatus(17) == 103) )
                                {
                                    GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AGENTELOCALES"}), "RecordIsLocked", 1, "");
                                    AnyError = 1;
                                }
                                // Has an empty body here.
                                DeferredUpdate0U43( ) ;
                                if ( AnyError == 0 )
                                {
                                    if ( AnyError == 0 )
                                    {
                                        // Re-reads the row after a successful update so A and Z
                                        // hold the stored values for the next concurrency check.
                                        getByPrimaryKey0U43( ) ;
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
                    EndLevel0U43( ) ;
                }
            }
            CloseExtendedTableCursors0U43( ) ;
        }

        protected void DeferredUpdate0U43( )
        {
        }

        /// <summary>
        /// Sets DLT mode before validating. Unlike Insert and Update, it skips
        /// CheckExtendedTable0U43.
        /// </summary>
        protected void Delete0U43( )
        {
            Gx_mode = "DLT";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            BeforeValidate0U43( ) ;
            if ( AnyError == 0 )
            {
                CheckOptimisticConcurrency0U43( ) ;
            }
            if ( AnyError == 0 )
            {
                // AfterConfirm0U43 runs even if the reference check below fails, and the error is
                // caught by the test that follows.
                OnDeleteControls0U43( ) ;
                AfterConfirm0U43( ) ;
                if ( AnyError == 0 )
                {
                    BeforeDelete0U43( ) ;
                    if ( AnyError == 0 )
                    {
                        /* Using cursor T000U18 */
                        pr_lanrabex.execute(18, new Object[] {A1tbCountry, n478CODIGOAGENTE, A478CODIGOAGENTE, n475AgenteLocalId, A475AgenteLocalId});
                        pr_lanrabex.close(18);
                        // The cache is marked updated without checking the delete cursor's status.
                        dsLanrabex.SmartCacheProvider.SetUpdated("AGENTELOCALES") ;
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
            // The saved mode is already DLT from the start of the method, so restoring it leaves
            // the form in delete mode.
            sMode43 = Gx_mode;
            Gx_mode = "DLT";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            EndLevel0U43( ) ;
            Gx_mode = sMode43;
            AssignAttri("", false, "Gx_mode", Gx_mode);
        }

        /// <summary>
        /// Blocks deletion while another table still has a row linked to this agent-local key,
        /// found through cursor 2 on the default data store. It reports
        /// CannotDeleteReferencedRecord.
        /// </summary>
        protected void OnDeleteControls0U43( )
        {
            standaloneModal0U43( ) ;
            if ( AnyError == 0 )
            {
                /* Using cursor T000U19 */
                pr_default.execute(2, new Object[] {A1tbCountry, n478CODIGOAGENTE, A478CODIGOAGENTE, n475AgenteLocalId, A475AgenteLocalId});
                if ( (pr_default.getStatus(2) != 101) )
                {
                    GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Grupo GD"}), "CannotDeleteReferencedRecord", 1, "");
                    AnyError = 1;
                }
                pr_default.close(2);
            }
        }

        /// <summary>
        /// Cursor 0 is opened only by the concurrency check, which never runs in insert mode, so it
        /// is closed only outside insert mode.
        /// </summary>
        protected void EndLevel0U43( )
        {
            if ( ! IsIns( ) )
            {
                pr_lanrabex.close(0);
            }
            if ( AnyError != 0 )
            {
                // On error, clearing wjLoc and nUserReturn stops any redirect or return that was
                // queued for this request.
                context.wjLoc = "";
                context.nUserReturn = 0;
            }
        }

        /// <summary>
        /// Starts listing the local ids of the current country and agent code through cursor 19.
        /// Callers run ScanStart0U43, then ScanNext0U43 while RcdFound43 is 1, and ScanEnd0U43 to
        /// close the cursor.
        /// </summary>
        public void ScanStart0U43( )
        {
            /* Using cursor T000U24 */
            pr_lanrabex.execute(19, new Object[] {A1tbCountry, n478CODIGOAGENTE, A478CODIGOAGENTE});
            // Reset before the status test so that an empty result leaves 0.
            RcdFound43 = 0;
            if ( (pr_lanrabex.getStatus(19) != 101) )
            {
                RcdFound43 = 1;
                A475AgenteLocalId = T000U24_A475AgenteLocalId[0];
                n475AgenteLocalId = T000U24_n475AgenteLocalId[0];
            }
        }

        protected void ScanNext0U43( )
        {
            // Moves to the next row of the cursor opened by ScanStart0U43.
            pr_lanrabex.readNext(19);
            RcdFound43 = 0;
            if ( (pr_lanrabex.getStatus(19) != 101) )
            {
                RcdFound43 = 1;
                A475AgenteLocalId = T000U24_A475AgenteLocalId[0];
                n475AgenteLocalId = T000U24_n475AgenteLocalId[0];
            }
        }

        protected void ScanEnd0U43( )
        {
            pr_lanrabex.close(19);
        }

        /// <summary>
        /// This and the following hooks have empty bodies here, so the AnyError checks right after
        /// their calls see whatever value was set before.
        /// </summary>
        protected void AfterConfirm0U43( )
        {
        }

        protected void BeforeInsert0U43( )
        {
        }

        protected void BeforeUpdate0U43( )
        {
        }

        protected void BeforeDelete0U43( )
        {
        }

        protected void BeforeComplete0U43( )
        {
        }

        protected void BeforeValidate0U43( )
        {
        }

        /// <summary>
        /// Turns off editing of all five grid-row fields. It is used in display and delete modes.
        /// </summary>
        protected void DisableAttributes0U43( )
        {
            edtAgenteLocalId_Enabled = 0;
            edtAgenteDirDest_Enabled = 0;
            edtAgenteCmnaDest_Enabled = 0;
            edtAgenteCiudadDest_Enabled = 0;
            edtAgenteTelefonoDest_Enabled = 0;
        }

        /// <summary>
        /// These hash senders have empty bodies.
        /// </summary>
        protected void send_integrity_lvl_hashes0U43( )
        {
        }

        protected void send_integrity_lvl_hashes0U42( )
        {
        }

        /// <summary>
        /// Gives each control a name unique to its row by appending the grid index string. For
        /// example, index "0003" yields "AGENTELOCALID_0003".
        /// </summary>
        protected void SubsflControlProps_10343( )
        {
            edtAgenteLocalId_Internalname = "AGENTELOCALID_"+sGXsfl_103_idx;
            edtAgenteDirDest_Internalname = "AGENTEDIRDEST_"+sGXsfl_103_idx;
            edtAgenteCmnaDest_Internalname = "AGENTECMNADEST_"+sGXsfl_103_idx;
            edtAgenteCiudadDest_Internalname = "AGENTECIUDADDEST_"+sGXsfl_103_idx;
            edtAgenteTelefonoDest_Internalname = "AGENTETELEFONODEST_"+sGXsfl_103_idx;
        }

        /// <summary>
        /// Same naming as above, but using the fel index string.
        /// </summary>
        protected void SubsflControlProps_fel_10343( )
        {
            edtAgenteLocalId_Internalname = "AGENTELOCALID_"+sGXsfl_103_fel_idx;
            edtAgenteDirDest_Internalname = "AGENTEDIRDEST_"+sGXsfl_103_fel_idx;
            edtAgenteCmnaDest_Internalname = "AGENTECMNADEST_"+sGXsfl_103_fel_idx;
            edtAgenteCiudadDest_Internalname = "AGENTECIUDADDEST_"+sGXsfl_103_fel_idx;
            edtAgenteTelefonoDest_Internalname = "AGENTETELEFONODEST_"+sGXsfl_103_fel_idx;
        }

        protected void AddRow0U43( )
        {
            nGXsfl_103_idx++;
            // The counter is formatted as a four-digit, zero-padded string, so 7 becomes "0007".
            sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
            // Control names must be set for the new index before SendRow0U43 renders the row.
            SubsflControlProps_10343( ) ;
            SendRow0U43( ) ;
        }
    }
}
