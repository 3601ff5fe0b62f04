using System;
using System.Net;
using System.Xml;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Client of the tax authority's document status service: asks the status code of a DTE
   /// (type and folio) for a company, with the service user's credentials. The service's address
   /// is the setting WsSmsg-Url.
   /// </summary>
   public class WsSmsgClient
   {
      public WsSmsgClient( IGxContext context )
      {
         this.context = context;
      }

      /// <summary>
      /// Returns the status code that the service answers (4 approved, 5 not received, 6
      /// rejected); 0 when the service can't be reached or answers no code.
      /// </summary>
      public short execute( string RutConsulta ,
                            string Usuario ,
                            string Clave ,
                            string RutEmpresa ,
                            string TipoDte ,
                            long Folio )
      {
         string request = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + "<Execute xmlns=\"Finanzas\">" + Element( "RutConsulta", RutConsulta) + Element( "Usuario", Usuario) + Element( "Clave", Clave) + Element( "RutEmpresa", RutEmpresa) + Element( "TipoDte", TipoDte) + Element( "Folio", StringUtil.Trim( StringUtil.Str( (decimal)(Folio), 10, 0))) + "</Execute></soap:Body></soap:Envelope>";
         try
         {
            using ( WebClient client = new WebClient() )
            {
               client.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
               client.Headers["SOAPAction"] = "Finanzas/Execute";
               XmlDocument response = new XmlDocument();
               response.LoadXml( client.UploadString( Config.GetValueOf( "WsSmsg-Url") ?? "", request));
               XmlNodeList code = response.GetElementsByTagName( "Code", "Finanzas");
               return (short)(code.Count == 0 ? 0 : NumberUtil.Val( code[0].InnerText, "."));
            }
         }
         catch ( Exception e ) when ( e is WebException || e is XmlException || e is ArgumentException || e is NotSupportedException )
         {
            context.StatusMessage( "WsSmsg: " + e.Message);
            return 0 ;
         }
      }

      static string Element( string name ,
                             string value )
      {
         return "<" + name + ">" + System.Security.SecurityElement.Escape( value ?? "") + "</" + name + ">";
      }

      protected IGxContext context ;
   }

}
