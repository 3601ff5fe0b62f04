using System;
using System.Net;
using System.Xml;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Client of the document provider's service of issued documents: recovers a document (its XML,
   /// or one of its PDFs) as the provider's answer, the XML of an SdtSDTRecoverDocument. The
   /// service's address is the one the signature-service parameters name (server, port, base path,
   /// security).
   /// </summary>
   public class SdtCoreEmitidos
   {
      public SdtCoreEmitidos( IGxContext context )
      {
         this.context = context;
      }

      /// <summary>
      /// The service's address: its server, port (0: the protocol's own), base path and security
      /// (1: https).
      /// </summary>
      public void setLocation( string Server ,
                               int Port ,
                               string Base ,
                               short Seguridad )
      {
         string path = StringUtil.Trim( Base).Trim( '/');
         url = (Seguridad == 1 ? "https://" : "http://") + StringUtil.Trim( Server) + (Port > 0 ? ":" + Port : "") + "/" + path + (path.Length > 0 ? "/" : "");
      }

      /// <summary>
      /// Asks the provider for a document of the subscriber: Kind "xml" is its XML, "pdfg" and
      /// "pdft" its two PDFs. Rut is sent as given (the callers leave it empty).
      /// </summary>
      public string recoverdocument( string Suscriber ,
                                     string User ,
                                     string Password ,
                                     string TipoDte ,
                                     string Rut ,
                                     long Folio ,
                                     string Kind )
      {
         string request = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + "<RecoverDocument xmlns=\"CoreEmitidos\">" + Element( "Suscriber", Suscriber) + Element( "User", User) + Element( "Password", Password) + Element( "TipoDte", TipoDte) + Element( "Rut", Rut) + Element( "Folio", StringUtil.Trim( StringUtil.Str( (decimal)(Folio), 10, 0))) + Element( "Kind", Kind) + "</RecoverDocument></soap:Body></soap:Envelope>";
         using ( WebClient client = new WebClient() )
         {
            client.Encoding = System.Text.Encoding.UTF8;
            client.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
            client.Headers["SOAPAction"] = "CoreEmitidos/RecoverDocument";
            XmlDocument response = new XmlDocument();
            response.LoadXml( client.UploadString( url, request));
            XmlNodeList result = response.GetElementsByTagName( "Result", "CoreEmitidos");
            return result.Count == 0 ? "" : result[0].InnerText ;
         }
      }

      static string Element( string name ,
                             string value )
      {
         return "<" + name + ">" + System.Security.SecurityElement.Escape( value ?? "") + "</" + name + ">";
      }

      protected IGxContext context ;
      private string url = "" ;
   }

}
