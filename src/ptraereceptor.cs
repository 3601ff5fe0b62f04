/*
 * Reads or keeps one row of Receptor keyed by country and RUT, with the operation code choosing
 * which. execute copies its ten ref arguments into fields, runs initialize to create the provider
 * and result buffers, then runs executePrivate and copies every field back. With "G", the caller's
 * six text variables come back holding the stored values. The "P" path tries an insert first; when
 * the insert reports the RUT already on file, it reads that row and updates it in place.
 * executePrivate ends in cleanup, which commits whatever was written.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// The receiver's data kept by RUT in Receptor. With Op "G" it fills the receiver's name, line of
   /// business, address, commune, city and contact from the row of the country and RUT (a RUT not
   /// on file leaves them as they came). With Op "P" it keeps what was typed: the row is inserted,
   /// or updated when the RUT is already on file.
   /// </summary>
   public class ptraereceptor : GXProcedure
   {
      /// <summary>
      /// Standalone entry point with its own context and loaded data stores. IsMain is true, so
      /// cleanup closes the connections.
      /// </summary>
      public ptraereceptor( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// Shares the caller's context. IsMain is false, so the caller's connections stay open after
      /// cleanup.
      /// </summary>
      public ptraereceptor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_RutRecep ,
                           ref string aP2_RznSocRecep ,
                           ref string aP3_GiroRecep ,
                           ref string aP4_DirRecep ,
                           ref string aP5_CmnaRecep ,
                           ref string aP6_CiudadRecep ,
                           ref string aP7_Contacto ,
                           ref string aP8_Op ,
                           ref int aP9_CODIGOAGENTE )
      {
         this.AV8tbcountry = aP0_tbcountry;
         this.AV15RutRecep = aP1_RutRecep;
         this.AV16RznSocRecep = aP2_RznSocRecep;
         this.AV12GiroRecep = aP3_GiroRecep;
         this.AV11DirRecep = aP4_DirRecep;
         this.AV10CmnaRecep = aP5_CmnaRecep;
         this.AV9CiudadRecep = aP6_CiudadRecep;
         this.AV17Contacto = aP7_Contacto;
         this.AV14Op = aP8_Op;
         this.AV13CODIGOAGENTE = aP9_CODIGOAGENTE;
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV8tbcountry;
         aP1_RutRecep=this.AV15RutRecep;
         aP2_RznSocRecep=this.AV16RznSocRecep;
         aP3_GiroRecep=this.AV12GiroRecep;
         aP4_DirRecep=this.AV11DirRecep;
         aP5_CmnaRecep=this.AV10CmnaRecep;
         aP6_CiudadRecep=this.AV9CiudadRecep;
         aP7_Contacto=this.AV17Contacto;
         aP8_Op=this.AV14Op;
         aP9_CODIGOAGENTE=this.AV13CODIGOAGENTE;
      }

      private void executePrivate( )
      {
         // An Op other than "G" or "P" reads and writes nothing, but cleanup still runs its
         // commit.
         if ( StringUtil.StrCmp(AV14Op, "G") == 0 )
         {
            /* Using cursor P000T2 */
            pr_default.execute(0, new Object[] {AV8tbcountry, AV15RutRecep});
            // Only the first row P000T2 returns for the country and RUT is used before the loop
            // breaks. With no row the status is 101 at once, and the caller's values come back
            // unchanged.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A721rRutRecep = P000T2_A721rRutRecep[0];
               A1tbCountry = P000T2_A1tbCountry[0];
               A722rRznSocRecep = P000T2_A722rRznSocRecep[0];
               n722rRznSocRecep = P000T2_n722rRznSocRecep[0];
               A723rGiroRecep = P000T2_A723rGiroRecep[0];
               n723rGiroRecep = P000T2_n723rGiroRecep[0];
               A724rDirRecep = P000T2_A724rDirRecep[0];
               n724rDirRecep = P000T2_n724rDirRecep[0];
               A725rCmnaRecep = P000T2_A725rCmnaRecep[0];
               n725rCmnaRecep = P000T2_n725rCmnaRecep[0];
               A726rCiudadRecep = P000T2_A726rCiudadRecep[0];
               n726rCiudadRecep = P000T2_n726rCiudadRecep[0];
               A727rContacto = P000T2_A727rContacto[0];
               n727rContacto = P000T2_n727rContacto[0];
               // All six outputs are replaced by the stored columns, overwriting whatever the
               // caller passed in them.
               AV16RznSocRecep = A722rRznSocRecep;
               AV12GiroRecep = A723rGiroRecep;
               AV11DirRecep = A724rDirRecep;
               AV10CmnaRecep = A725rCmnaRecep;
               AV9CiudadRecep = A726rCiudadRecep;
               AV17Contacto = A727rContacto;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Closing after the break releases the cursor even when more rows were pending.
            pr_default.close(0);
         }
         else if ( StringUtil.StrCmp(AV14Op, "P") == 0 )
         {
            /*
               INSERT RECORD ON TABLE Receptor

            */
            A1tbCountry = AV8tbcountry;
            // Every null flag is set to false, so each column is written with the given text,
            // empty strings included, never as null.
            A721rRutRecep = AV15RutRecep;
            A722rRznSocRecep = AV16RznSocRecep;
            n722rRznSocRecep = false;
            A723rGiroRecep = AV12GiroRecep;
            n723rGiroRecep = false;
            A727rContacto = AV17Contacto;
            n727rContacto = false;
            A724rDirRecep = AV11DirRecep;
            n724rDirRecep = false;
            A725rCmnaRecep = AV10CmnaRecep;
            n725rCmnaRecep = false;
            A726rCiudadRecep = AV9CiudadRecep;
            n726rCiudadRecep = false;
            /* Using cursor P000T4 */
            pr_default.execute(1, new Object[] {A1tbCountry, A721rRutRecep, n722rRznSocRecep, A722rRznSocRecep, n723rGiroRecep, A723rGiroRecep, n727rContacto, A727rContacto, n724rDirRecep, A724rDirRecep, n725rCmnaRecep, A725rCmnaRecep, n726rCiudadRecep, A726rCiudadRecep});
            // The insert's array pairs each nullable column's flag with its value, in this order:
            // country, RUT, name, business, contact, address, commune, city.
            pr_default.close(1);
            // The table is marked as updated after the insert, and again after the update, so
            // cached reads of Receptor see the change.
            dsDefault.SmartCacheProvider.SetUpdated("Receptor") ;
            // Status 1 from the insert is taken to mean the RUT is already on file for the
            // country. Gx_err is set to 1 with the GXM_noupdate message and stays that way after
            // the update below, whereas a successful insert resets both.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               /* Using cursor P000T5 */
               pr_default.execute(2, new Object[] {AV8tbcountry, AV15RutRecep});
               // P000T5 reads the existing row by country and RUT; only its first row is updated
               // before the loop breaks.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  // The key comes from the row read and the six fields from the arguments, so the
                  // update overwrites every stored field with the typed values.
                  A1tbCountry = P000T5_A1tbCountry[0];
                  A721rRutRecep = P000T5_A721rRutRecep[0];
                  A722rRznSocRecep = AV16RznSocRecep;
                  n722rRznSocRecep = false;
                  A723rGiroRecep = AV12GiroRecep;
                  n723rGiroRecep = false;
                  A724rDirRecep = AV11DirRecep;
                  n724rDirRecep = false;
                  A725rCmnaRecep = AV10CmnaRecep;
                  n725rCmnaRecep = false;
                  A726rCiudadRecep = AV9CiudadRecep;
                  n726rCiudadRecep = false;
                  A727rContacto = AV17Contacto;
                  n727rContacto = false;
                  /* Using cursor P000T6 */
                  pr_default.execute(3, new Object[] {n722rRznSocRecep, A722rRznSocRecep, n723rGiroRecep, A723rGiroRecep, n724rDirRecep, A724rDirRecep, n725rCmnaRecep, A725rCmnaRecep, n726rCiudadRecep, A726rCiudadRecep, n727rContacto, A727rContacto, A1tbCountry, A721rRutRecep});
                  // The update's array gives the six flag and value pairs in name, business,
                  // address, commune, city, contact order, with the key last.
                  pr_default.close(3);
                  dsDefault.SmartCacheProvider.SetUpdated("Receptor") ;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               // Releases the read cursor after the single update, whether or not a row was found.
               pr_default.close(2);
            }
            else
            {
               // A successful insert clears the error code and message in the context.
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit comes before the connections are closed, so a standalone "P" run keeps its
         // insert or update.
         this.context.CommitDataStores("ptraereceptor",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Every buffer starts as a one-element array holding an empty string or a false flag, and
      /// the provider writes each fetched row into element 0.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P000T2_A721rRutRecep = new string[] {""} ;
         P000T2_A1tbCountry = new string[] {""} ;
         P000T2_A722rRznSocRecep = new string[] {""} ;
         P000T2_n722rRznSocRecep = new bool[] {false} ;
         P000T2_A723rGiroRecep = new string[] {""} ;
         P000T2_n723rGiroRecep = new bool[] {false} ;
         P000T2_A724rDirRecep = new string[] {""} ;
         P000T2_n724rDirRecep = new bool[] {false} ;
         P000T2_A725rCmnaRecep = new string[] {""} ;
         P000T2_n725rCmnaRecep = new bool[] {false} ;
         P000T2_A726rCiudadRecep = new string[] {""} ;
         P000T2_n726rCiudadRecep = new bool[] {false} ;
         P000T2_A727rContacto = new string[] {""} ;
         P000T2_n727rContacto = new bool[] {false} ;
         A721rRutRecep = "";
         A1tbCountry = "";
         A722rRznSocRecep = "";
         A723rGiroRecep = "";
         A724rDirRecep = "";
         A725rCmnaRecep = "";
         A726rCiudadRecep = "";
         A727rContacto = "";
         Gx_emsg = "";
         P000T5_A1tbCountry = new string[] {""} ;
         P000T5_A721rRutRecep = new string[] {""} ;
         P000T5_A722rRznSocRecep = new string[] {""} ;
         P000T5_n722rRznSocRecep = new bool[] {false} ;
         P000T5_A723rGiroRecep = new string[] {""} ;
         P000T5_n723rGiroRecep = new bool[] {false} ;
         P000T5_A724rDirRecep = new string[] {""} ;
         P000T5_n724rDirRecep = new bool[] {false} ;
         P000T5_A725rCmnaRecep = new string[] {""} ;
         P000T5_n725rCmnaRecep = new bool[] {false} ;
         P000T5_A726rCiudadRecep = new string[] {""} ;
         P000T5_n726rCiudadRecep = new bool[] {false} ;
         P000T5_A727rContacto = new string[] {""} ;
         P000T5_n727rContacto = new bool[] {false} ;
         // The inner arrays follow cursor index order. Arrays 0 and 2 list the row buffers in the
         // order their columns are read, each nullable column's flag right after its value; P000T2
         // lists the RUT before the country, while P000T5 lists the country first. Arrays 1 and 3
         // are the insert and the update, which return nothing.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.ptraereceptor__default(),
            new Object[][] {
                new Object[] {
               P000T2_A721rRutRecep, P000T2_A1tbCountry, P000T2_A722rRznSocRecep, P000T2_n722rRznSocRecep, P000T2_A723rGiroRecep, P000T2_n723rGiroRecep, P000T2_A724rDirRecep, P000T2_n724rDirRecep, P000T2_A725rCmnaRecep, P000T2_n725rCmnaRecep,
               P000T2_A726rCiudadRecep, P000T2_n726rCiudadRecep, P000T2_A727rContacto, P000T2_n727rContacto
               }
               , new Object[] {
               }
               , new Object[] {
               P000T5_A1tbCountry, P000T5_A721rRutRecep, P000T5_A722rRznSocRecep, P000T5_n722rRznSocRecep, P000T5_A723rGiroRecep, P000T5_n723rGiroRecep, P000T5_A724rDirRecep, P000T5_n724rDirRecep, P000T5_A725rCmnaRecep, P000T5_n725rCmnaRecep,
               P000T5_A726rCiudadRecep, P000T5_n726rCiudadRecep, P000T5_A727rContacto, P000T5_n727rContacto
               }
               , new Object[] {
               }
            }
         );
         /* Formulas. */
         context.Gx_err = 0;
      }

      private int AV13CODIGOAGENTE ;
      private string AV8tbcountry ;
      private string AV15RutRecep ;
      private string AV16RznSocRecep ;
      private string AV12GiroRecep ;
      private string AV11DirRecep ;
      private string AV10CmnaRecep ;
      private string AV9CiudadRecep ;
      private string AV17Contacto ;
      private string AV14Op ;
      private string scmdbuf ;
      private string A721rRutRecep ;
      private string A1tbCountry ;
      private string A722rRznSocRecep ;
      private string A723rGiroRecep ;
      private string A724rDirRecep ;
      private string A725rCmnaRecep ;
      private string A726rCiudadRecep ;
      private string A727rContacto ;
      private string Gx_emsg ;
      /// <summary>
      /// A true flag would send the column as null; this procedure only ever sets these flags to
      /// false before writing.
      /// </summary>
      private bool n722rRznSocRecep ;
      private bool n723rGiroRecep ;
      private bool n724rDirRecep ;
      private bool n725rCmnaRecep ;
      private bool n726rCiudadRecep ;
      private bool n727rContacto ;
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P000T2_A721rRutRecep ;
      private string[] P000T2_A1tbCountry ;
      private string[] P000T2_A722rRznSocRecep ;
      private bool[] P000T2_n722rRznSocRecep ;
      private string[] P000T2_A723rGiroRecep ;
      private bool[] P000T2_n723rGiroRecep ;
      private string[] P000T2_A724rDirRecep ;
      private bool[] P000T2_n724rDirRecep ;
      private string[] P000T2_A725rCmnaRecep ;
      private bool[] P000T2_n725rCmnaRecep ;
      private string[] P000T2_A726rCiudadRecep ;
      private bool[] P000T2_n726rCiudadRecep ;
      private string[] P000T2_A727rContacto ;
      private bool[] P000T2_n727rContacto ;
      private string[] P000T5_A1tbCountry ;
      private string[] P000T5_A721rRutRecep ;
      private string[] P000T5_A722rRznSocRecep ;
      private bool[] P000T5_n722rRznSocRecep ;
      private string[] P000T5_A723rGiroRecep ;
      private bool[] P000T5_n723rGiroRecep ;
      private string[] P000T5_A724rDirRecep ;
      private bool[] P000T5_n724rDirRecep ;
      private string[] P000T5_A725rCmnaRecep ;
      private bool[] P000T5_n725rCmnaRecep ;
      private string[] P000T5_A726rCiudadRecep ;
      private bool[] P000T5_n726rCiudadRecep ;
      private string[] P000T5_A727rContacto ;
      private bool[] P000T5_n727rContacto ;
   }

}
