/*
 * Page logic for a web transaction form, split across partial files. It fills the fixed combo
 * lists and forces each bound attribute to a value its list accepts, answers client validation
 * events by looking up related rows and sending back descriptions, and registers which attributes
 * each event takes and returns. Each lookup handler opens a numbered cursor on pr_lanrabex or
 * pr_default, treats status 101 as no matching row, reads the fetched columns, and closes the
 * cursor. Each one then calls dynload_actions and re-checks A14TipoDTE. cleanup flushes output and
 * closes those same cursors, and closes connections only when this page is the main one.
 */
using GeneXus;
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class norrerex : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the same pattern for every combo: set the posted name, add the fixed code/label
      /// pairs, then, if any items exist, pass the current attribute through getValidValue. For
      /// most combos it clears the null flag and sends the value to the client with AssignAttri.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbTipoDTE.Name = "TIPODTE";
         cmbTipoDTE.WebTags = "";
         cmbTipoDTE.addItem("666", "Guias Masivas", 0);
         if ( cmbTipoDTE.ItemCount > 0 )
         {
            // On insert the value is set to the only offered type when it is still zero, and the
            // value is pushed to the client.
            if ( IsIns( )  && (0==A14TipoDTE) )
            {
               A14TipoDTE = 666;
               AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
            }
         }
         cmbGrupoTipoDespacho.Name = "GRUPOTIPODESPACHO";
         cmbGrupoTipoDespacho.WebTags = "";
         cmbGrupoTipoDespacho.addItem("1", "Despacho a cuenta del Receptor", 0);
         cmbGrupoTipoDespacho.addItem("2", "Despacho a cta emisor instalacion propia", 0);
         cmbGrupoTipoDespacho.addItem("3", "Despacho por cta emisor Otras instalaciones", 0);
         cmbGrupoTipoDespacho.addItem("0", "Definir Tipo Despacho", 0);
         if ( cmbGrupoTipoDespacho.ItemCount > 0 )
         {
            // The short value is formatted as a one-digit string and passed through getValidValue,
            // then parsed back with "." as the decimal separator. For example, 2 becomes "2",
            // which is a listed code, and comes back as 2. Clearing n828 afterwards means the
            // attribute counts as set even when it started null.
            A828GrupoTipoDespacho = (short)(NumberUtil.Val( cmbGrupoTipoDespacho.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A828GrupoTipoDespacho), 1, 0))), "."));
            n828GrupoTipoDespacho = false;
            AssignAttri("", false, "A828GrupoTipoDespacho", StringUtil.Str( (decimal)(A828GrupoTipoDespacho), 1, 0));
         }
         cmbGrupoIndTraslado.Name = "GRUPOINDTRASLADO";
         cmbGrupoIndTraslado.WebTags = "";
         cmbGrupoIndTraslado.addItem("1", "Genera Venta", 0);
         cmbGrupoIndTraslado.addItem("2", "Venta por Efectuar", 0);
         cmbGrupoIndTraslado.addItem("3", "Consignaciones", 0);
         cmbGrupoIndTraslado.addItem("4", "Entrega Gratuita", 0);
         cmbGrupoIndTraslado.addItem("5", "Traslado Interno", 0);
         cmbGrupoIndTraslado.addItem("6", "No venta, Otros Traslados", 0);
         cmbGrupoIndTraslado.addItem("7", "Guías de Devolución", 0);
         cmbGrupoIndTraslado.addItem("8", "Traslado Exportación, No Venta", 0);
         cmbGrupoIndTraslado.addItem("9", "Venta para Exportación", 0);
         cmbGrupoIndTraslado.addItem("0", "Ingrese Traslado", 0);
         if ( cmbGrupoIndTraslado.ItemCount > 0 )
         {
            A829GrupoIndTraslado = (short)(NumberUtil.Val( cmbGrupoIndTraslado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A829GrupoIndTraslado), 1, 0))), "."));
            n829GrupoIndTraslado = false;
            AssignAttri("", false, "A829GrupoIndTraslado", StringUtil.Str( (decimal)(A829GrupoIndTraslado), 1, 0));
         }
         cmbGrupoIndServicio.Name = "GRUPOINDSERVICIO";
         cmbGrupoIndServicio.WebTags = "";
         // The "(Ninguno)" code is built from 0 and not written as a literal, but it is still the
         // string "0", like the "0" entries the other lists add last.
         cmbGrupoIndServicio.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "(Ninguno)", 0);
         cmbGrupoIndServicio.addItem("1", "Factura de servicios periódicos", 0);
         cmbGrupoIndServicio.addItem("2", "Factura de Otros Servicios", 0);
         cmbGrupoIndServicio.addItem("3", "Solo para facturas de exportacion", 0);
         cmbGrupoIndServicio.addItem("4", "Servicio de Hoteleria", 0);
         cmbGrupoIndServicio.addItem("5", "Servicio de Transporte", 0);
         if ( cmbGrupoIndServicio.ItemCount > 0 )
         {
            A830GrupoIndServicio = (short)(NumberUtil.Val( cmbGrupoIndServicio.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A830GrupoIndServicio), 1, 0))), "."));
            n830GrupoIndServicio = false;
            AssignAttri("", false, "A830GrupoIndServicio", StringUtil.Str( (decimal)(A830GrupoIndServicio), 1, 0));
         }
         cmbGrupoEstado.Name = "GRUPOESTADO";
         cmbGrupoEstado.WebTags = "";
         cmbGrupoEstado.addItem("IN", "Ingresada", 0);
         cmbGrupoEstado.addItem("CC", "Chasis Creados", 0);
         cmbGrupoEstado.addItem("EN", "Enviada", 0);
         cmbGrupoEstado.addItem("EM", "Emitida", 0);
         cmbGrupoEstado.addItem("AN", "Anulada", 0);
         if ( cmbGrupoEstado.ItemCount > 0 )
         {
            // State codes are two-letter strings, so here the value goes to getValidValue as it
            // is, with no number formatting or parsing.
            A487GrupoEstado = cmbGrupoEstado.getValidValue(A487GrupoEstado);
            n487GrupoEstado = false;
            AssignAttri("", false, "A487GrupoEstado", A487GrupoEstado);
         }
         // This control's name takes the sGXsfl_227_idx suffix, so each instance posts under its
         // own name. Unlike the header combos, the checked value is not sent to the client here.
         GXCCtl = "GRUPOEVENTOESTADO_" + sGXsfl_227_idx;
         cmbGrupoEventoEstado.Name = GXCCtl;
         cmbGrupoEventoEstado.WebTags = "";
         cmbGrupoEventoEstado.addItem("IN", "Ingreso", 0);
         cmbGrupoEventoEstado.addItem("CC", "Crea Chasis", 0);
         cmbGrupoEventoEstado.addItem("EN", "Enviado", 0);
         cmbGrupoEventoEstado.addItem("EM", "Emitido", 0);
         cmbGrupoEventoEstado.addItem("AN", "Anulado", 0);
         if ( cmbGrupoEventoEstado.ItemCount > 0 )
         {
            A488GrupoEventoEstado = cmbGrupoEventoEstado.getValidValue(A488GrupoEventoEstado);
            n488GrupoEventoEstado = false;
         }
      }

      /// <summary>
      /// The four mode tests compare Gx_mode exactly with "INS", "DLT", "UPD" or "DSP". Any other
      /// mode string makes all four return false.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
      }

      /// <summary>
      /// The client script's request for a dynamic list: the page has none (its lists, the type, the
      /// dispatch and transfer kinds, the service and the states, are fixed), so no call is answered.
      /// </summary>
      protected void dyncall( string MethodName )
      {
         /* End function dyncall */
      }

      /// <summary>
      /// Looks up the agent by country and agent code and returns its RZAGENTE, the one output
      /// declared for VALID_CODIGOAGENTE.
      /// </summary>
      public void Valid_Codigoagente( )
      {
         // Clearing the null flags makes the cursor receive the code as a real value and resets
         // the description's flag before the fetch sets it.
         n478CODIGOAGENTE = false;
         n486RZAGENTE = false;
         /* Using cursor T000X26 */
         pr_lanrabex.execute(5, new Object[] {A1tbCountry, n478CODIGOAGENTE, A478CODIGOAGENTE});
         if ( (pr_lanrabex.getStatus(5) == 101) )
         {
            // A missing row is an error only when both key parts are filled. A blank country or a
            // code of 0 passes without a message.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) || (0==A478CODIGOAGENTE) ) )
            {
               GX_msglist.addItem("No existe 'AGENTE'.", "ForeignKeyNotFound", 1, "CODIGOAGENTE");
               AnyError = 1;
               GX_FocusControl = edtCODIGOAGENTE_Internalname;
            }
         }
         // The description and its null flag come from the first slot of the cursor's result
         // buffers, which is read whether or not a row was found.
         A486RZAGENTE = T000X26_A486RZAGENTE[0];
         n486RZAGENTE = T000X26_n486RZAGENTE[0];
         pr_lanrabex.close(5);
         dynload_actions( ) ;
         // The document type is checked again with three digits, the width of 666, so it stays a
         // listed value after the round trip.
         if ( cmbTipoDTE.ItemCount > 0 )
         {
            A14TipoDTE = (short)(NumberUtil.Val( cmbTipoDTE.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0))), "."));
         }
         AssignAttri("", false, "A486RZAGENTE", StringUtil.RTrim( A486RZAGENTE));
      }

      /// <summary>
      /// Works like Valid_Codigoagente, with a three-part key (country, agent, local id), and
      /// returns the destination address AgenteDirDest.
      /// </summary>
      public void Valid_Agentelocalid( )
      {
         n478CODIGOAGENTE = false;
         n475AgenteLocalId = false;
         n472AgenteDirDest = false;
         /* Using cursor T000X27 */
         pr_lanrabex.execute(6, new Object[] {A1tbCountry, n478CODIGOAGENTE, A478CODIGOAGENTE, n475AgenteLocalId, A475AgenteLocalId});
         if ( (pr_lanrabex.getStatus(6) == 101) )
         {
            // The error is skipped when any one key part is empty: a blank country, an agent code
            // of 0, or a blank local id.
            if ( ! ( ( String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) || (0==A478CODIGOAGENTE) ) || String.IsNullOrEmpty(StringUtil.RTrim( A475AgenteLocalId)) ) )
            {
               GX_msglist.addItem("No existe 'Local'.", "ForeignKeyNotFound", 1, "AGENTELOCALID");
               AnyError = 1;
               GX_FocusControl = edtCODIGOAGENTE_Internalname;
            }
         }
         A472AgenteDirDest = T000X27_A472AgenteDirDest[0];
         n472AgenteDirDest = T000X27_n472AgenteDirDest[0];
         pr_lanrabex.close(6);
         dynload_actions( ) ;
         if ( cmbTipoDTE.ItemCount > 0 )
         {
            A14TipoDTE = (short)(NumberUtil.Val( cmbTipoDTE.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0))), "."));
         }
         AssignAttri("", false, "A472AgenteDirDest", StringUtil.RTrim( A472AgenteDirDest));
      }

      /// <summary>
      /// Fills the user name shown next to the user code. It runs on the pr_default data store, not
      /// on pr_lanrabex like the agent lookups.
      /// </summary>
      public void Valid_Usrcod( )
      {
         n71UsrCod = false;
         n72UsrName = false;
         /* Using cursor T000X28 */
         pr_default.execute(17, new Object[] {A1tbCountry, n71UsrCod, A71UsrCod});
         if ( (pr_default.getStatus(17) == 101) )
         {
            // Both the country and the user code must be non-blank before a missing user is
            // reported.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) || String.IsNullOrEmpty(StringUtil.RTrim( A71UsrCod)) ) )
            {
               GX_msglist.addItem("No existe 'Usuario'.", "ForeignKeyNotFound", 1, "USRCOD");
               AnyError = 1;
               GX_FocusControl = edtUsrCod_Internalname;
            }
         }
         // The name is copied from the result buffer and then sent to the client in the USRNAME
         // field.
         A72UsrName = T000X28_A72UsrName[0];
         n72UsrName = T000X28_n72UsrName[0];
         pr_default.close(17);
         dynload_actions( ) ;
         if ( cmbTipoDTE.ItemCount > 0 )
         {
            A14TipoDTE = (short)(NumberUtil.Val( cmbTipoDTE.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0))), "."));
         }
         AssignAttri("", false, "A72UsrName", StringUtil.RTrim( A72UsrName));
      }

      /// <summary>
      /// Checks only that the tag exists for the country, and sends back no data.
      /// </summary>
      public void Valid_Tagchasis( )
      {
         /* Using cursor T000X29 */
         pr_lanrabex.execute(8, new Object[] {A1tbCountry, A354TagCHASIS});
         // Unlike the other lookups, there is no exception for blank input here: any status of 101
         // raises the error.
         if ( (pr_lanrabex.getStatus(8) == 101) )
         {
            GX_msglist.addItem("No existe 'Tages Tab'.", "ForeignKeyNotFound", 1, "TAGCHASIS");
            AnyError = 1;
            GX_FocusControl = edtTagCHASIS_Internalname;
         }
         pr_lanrabex.close(8);
         dynload_actions( ) ;
         if ( cmbTipoDTE.ItemCount > 0 )
         {
            A14TipoDTE = (short)(NumberUtil.Val( cmbTipoDTE.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0))), "."));
         }
      }

      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Each event is registered with two calls that form one descriptor. The first opens it with
      /// the handler and its input attributes (field name and picture), and the second closes it
      /// with the outputs. Only the four lookup events list any parameters. Their oparms match
      /// exactly the attributes their handlers send with AssignAttri.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
         setEventMetadata("VALID_TIPODTE","{handler:'Valid_Tipodte',iparms:[]");
         setEventMetadata("VALID_TIPODTE",",oparms:[]}");
         setEventMetadata("VALID_GRUPOFOLIO","{handler:'Valid_Grupofolio',iparms:[]");
         setEventMetadata("VALID_GRUPOFOLIO",",oparms:[]}");
         // The inputs include the current RZAGENTE as well as the key fields. The output sends
         // back only RZAGENTE.
         setEventMetadata("VALID_CODIGOAGENTE","{handler:'Valid_Codigoagente',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A478CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZZZZ9'},{av:'A486RZAGENTE',fld:'RZAGENTE',pic:'@!'}]");
         setEventMetadata("VALID_CODIGOAGENTE",",oparms:[{av:'A486RZAGENTE',fld:'RZAGENTE',pic:'@!'}]}");
         setEventMetadata("VALID_AGENTELOCALID","{handler:'Valid_Agentelocalid',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A478CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZZZZ9'},{av:'A475AgenteLocalId',fld:'AGENTELOCALID',pic:'@!'},{av:'A472AgenteDirDest',fld:'AGENTEDIRDEST',pic:'@!'}]");
         setEventMetadata("VALID_AGENTELOCALID",",oparms:[{av:'A472AgenteDirDest',fld:'AGENTEDIRDEST',pic:'@!'}]}");
         setEventMetadata("VALID_GRUPOFCHSALIDA","{handler:'Valid_Grupofchsalida',iparms:[]");
         setEventMetadata("VALID_GRUPOFCHSALIDA",",oparms:[]}");
         setEventMetadata("VALID_GRUPOFCHLLEGADA","{handler:'Valid_Grupofchllegada',iparms:[]");
         setEventMetadata("VALID_GRUPOFCHLLEGADA",",oparms:[]}");
         setEventMetadata("VALID_GRUPOFECHA","{handler:'Valid_Grupofecha',iparms:[]");
         setEventMetadata("VALID_GRUPOFECHA",",oparms:[]}");
         setEventMetadata("VALID_USRCOD","{handler:'Valid_Usrcod',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A71UsrCod',fld:'USRCOD',pic:'@!'},{av:'A72UsrName',fld:'USRNAME',pic:'@!'}]");
         setEventMetadata("VALID_USRCOD",",oparms:[{av:'A72UsrName',fld:'USRNAME',pic:'@!'}]}");
         // The tag has an empty picture and there are no outputs, since Valid_Tagchasis only
         // checks the tag and returns nothing.
         setEventMetadata("VALID_TAGCHASIS","{handler:'Valid_Tagchasis',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A354TagCHASIS',fld:'TAGCHASIS',pic:''}]");
         setEventMetadata("VALID_TAGCHASIS",",oparms:[]}");
         setEventMetadata("VALID_GRUPOCHASISOK","{handler:'Valid_Grupochasisok',iparms:[]");
         setEventMetadata("VALID_GRUPOCHASISOK",",oparms:[]}");
         setEventMetadata("VALID_GRUPOEVENTOID","{handler:'Valid_Grupoeventoid',iparms:[]");
         setEventMetadata("VALID_GRUPOEVENTOID",",oparms:[]}");
         setEventMetadata("VALID_GRUPOEVENTOFECHA","{handler:'Valid_Grupoeventofecha',iparms:[]");
         setEventMetadata("VALID_GRUPOEVENTOFECHA",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Valid_Grupoeventomotivo',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Buffered output is flushed before the cursors are closed. Connections are closed only when
      /// IsMain is true, so a page that is not the main one leaves them open.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Closes pr_default cursors 1, 3, 5 and 17 and pr_lanrabex cursors 5, 6 and 8. This covers
      /// every cursor the lookup handlers above open, so any of them left open is closed at
      /// cleanup.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
         pr_lanrabex.close(8);
         pr_default.close(5);
         pr_default.close(17);
         pr_lanrabex.close(5);
         pr_lanrabex.close(6);
      }

   }

}
