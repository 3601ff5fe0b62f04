/*
 * Builds one SQL UPDATE that rewrites the header columns of a single DTESii row, picked by
 * country, document type and folio. getCursors first calls cursorDefinitions, which fills the
 * static def array once, then wraps def[0] in an UpdateCursor. That cursor returns no rows, so
 * getResults has nothing to read.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class grabacabeceradte__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index 0 of the returned array is the UpdateCursor built from def[0]. cursorDefinitions
      /// must run first because def starts out null.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions( );
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so every instance of the helper shares the one definition array built on first
      /// use.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definition is built only while def is still null. Later calls reuse the same
         // CursorDef.
         if ( def == null )
         {
            Object[] prmP00192;
            // Entries follow the order of the SET clause, then the three WHERE keys, so keep this
            // list and the SQL text aligned when adding or moving a column. All 31 column
            // parameters are Nullable and can write NULL, while the three key parameters are not
            // marked that way. For example, AV10Folio is a Decimal of 10 digits with no scale.
            prmP00192 = new Object[] {
            new ParDef("@FchLlegada",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@HraSalida",GXType.NVarChar,8,0){Nullable=true} ,
            new ParDef("@FchSalida",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@PatenteCarro",GXType.NVarChar,8,0){Nullable=true} ,
            new ParDef("@AgenteLocal",GXType.NVarChar,10,0){Nullable=true} ,
            new ParDef("@AgenteCodigo",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@CiudadDest",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@CmnaDest",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@DirDest",GXType.NVarChar,70,0){Nullable=true} ,
            new ParDef("@SiiUsrCross",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@MntTotal",GXType.Decimal,18,0){Nullable=true} ,
            new ParDef("@IVA",GXType.Decimal,18,0){Nullable=true} ,
            new ParDef("@MntNeto",GXType.Decimal,18,0){Nullable=true} ,
            new ParDef("@NombreChofer",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@RutChofer",GXType.NVarChar,10,0){Nullable=true} ,
            new ParDef("@RutTrans",GXType.NVarChar,10,0){Nullable=true} ,
            new ParDef("@Patente",GXType.NVarChar,8,0){Nullable=true} ,
            new ParDef("@CiudadRecep",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@CmnaRecep",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@DirRecep",GXType.NVarChar,70,0){Nullable=true} ,
            new ParDef("@CorreoRecep",GXType.NVarChar,80,0){Nullable=true} ,
            new ParDef("@Contacto",GXType.NVarChar,80,0){Nullable=true} ,
            new ParDef("@GiroRecep",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@RznSocRecep",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@RutRecep",GXType.NVarChar,12,0){Nullable=true} ,
            new ParDef("@Vendedor",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@FmaPago",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@IndServicio",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@IndTraslado",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@TipoDespacho",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@FchEmis",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@AV8tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@AV9TipoDTE",GXType.Int16,3,0) ,
            new ParDef("@AV10Folio",GXType.Decimal,10,0)
            };
            // A row is updated only when all three key columns match. If no row matches, the
            // statement changes zero rows and inserts nothing. Every listed column is overwritten,
            // so a null value clears that column.
            def= new CursorDef[] {
                new CursorDef("P00192", "UPDATE [DTESii] SET [FchLlegada]=@FchLlegada, [HraSalida]=@HraSalida, [FchSalida]=@FchSalida, [PatenteCarro]=@PatenteCarro, [AgenteLocal]=@AgenteLocal, [AgenteCodigo]=@AgenteCodigo, [CiudadDest]=@CiudadDest, [CmnaDest]=@CmnaDest, [DirDest]=@DirDest, [SiiUsrCross]=@SiiUsrCross, [MntTotal]=@MntTotal, [IVA]=@IVA, [MntNeto]=@MntNeto, [NombreChofer]=@NombreChofer, [RutChofer]=@RutChofer, [RutTrans]=@RutTrans, [Patente]=@Patente, [CiudadRecep]=@CiudadRecep, [CmnaRecep]=@CmnaRecep, [DirRecep]=@DirRecep, [CorreoRecep]=@CorreoRecep, [Contacto]=@Contacto, [GiroRecep]=@GiroRecep, [RznSocRecep]=@RznSocRecep, [RutRecep]=@RutRecep, [Vendedor]=@Vendedor, [FmaPago]=@FmaPago, [IndServicio]=@IndServicio, [IndTraslado]=@IndTraslado, [TipoDespacho]=@TipoDespacho, [FchEmis]=@FchEmis  WHERE [tbCountry] = @AV8tbCountry and [TipoDTE] = @AV9TipoDTE and [Folio] = @AV10Folio", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00192)
             };
         }
      }

      /// <summary>
      /// Left empty because the only cursor is an UPDATE, which has no result set to copy into buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
