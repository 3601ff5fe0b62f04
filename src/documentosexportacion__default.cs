/*
 * Defines the SQL for a paged, filtered list of export documents with per-document totals, a count
 * over the same filters, a document-type lookup and several single-row lookups. It also defines a
 * procedure that forwards four values to a class loaded by name. The data store helper keeps all
 * nine cursor definitions in one static array built on first use. getCursors wraps them in order,
 * getDynamicStatement builds the SQL for cursors 0, 1 and 3 from the current filters, and
 * getResults copies each fetched row into caller buffers by the same cursor index. The csvarchivo
 * procedure copies its ref arguments in, runs the loaded class, and copies them back.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor indexes are shared by getCursors, getDynamicStatement and getResults, so reordering
	/// def means changing all three switch statements together.
	/// </summary>
	public class documentosexportacion__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Built once by cursorDefinitions and, being static, reused by every instance afterwards.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Builds the list query for cursor 0 and returns it with a flag array whose entry i lines
		/// up with the i-th parameter of prmH001O3. A 1 marks a parameter whose condition was left
		/// out, so only parameters that appear in the SQL get bound. The type condition is always
		/// added, so entry 0 stays 0, and entries 6 to 9, the paging values, also stay 0.
		/// </summary>
		protected object[] conditional_H001O3( IGxContext context ,
		long AV17Folio ,
		string AV49SiiEstado ,
		DateTime AV15FchEmis ,
		short AV55TipoDTE ,
		string AV46RznSocRecep ,
		long A705ExpDTEFolio ,
		string A703ExpDTEEstado ,
		DateTime A704ExpDTEFecha ,
		String A745ExpDTEForma ,
		string AV68ExpDTEForma ,
		string A701ClienteNombre ,
		short A706ExpDTETipo )
		{
			StringBuilder sWhereString = new StringBuilder() ;
			string scmdbuf ;
			short[] GXv_int10 = new short [10] ;
			Object[] GXv_Object11 = new Object [2] ;
			string sSelectString ;
			string sFromString ;
			string sOrderString ;
			sSelectString = " T1.[ExpDTETipo], T1.[ExpDTEEstado], T1.[ExpUsuario], T1.[ExpFechaEmbarque], T1.[ExpPesoBruto], T1.[ExpPesoNeto], T1.[MonedaCodigo], T2.[MonedaAbreviatura], T3.[ClienteNombre], T1.[ClienteAcreedor], T1.[ExpDTEFecha], T1.[ExpDTEFolio], T1.[ExpDTEForma], COALESCE( T4.[ExpTotal], 0) AS ExpTotal";
			// T4 totals each document's detail lines per type and folio as quantity times unit
			// price, with nulls counted as 0: lines (2, 10.5) and (3, null) give 21. A document
			// with no detail lines finds no T4 row, and the outer COALESCE turns that into 0.
			sFromString = " FROM ((([Exportacion] T1 WITH (NOLOCK) LEFT JOIN [Moneda] T2 WITH (NOLOCK) ON T2.[MonedaCodigo] = T1.[MonedaCodigo]) LEFT JOIN [Clientes] T3 WITH (NOLOCK) ON T3.[ClienteAcreedor] = T1.[ClienteAcreedor]) LEFT JOIN (SELECT SUM(COALESCE( [ExpLinCantidad], 0) * CAST(COALESCE( [ExpLinPrecioUnitario], 0) AS decimal( 22, 10))) AS ExpTotal, [ExpDTETipo], [ExpDTEFolio] FROM [ExportacionDetalle] WITH (NOLOCK) GROUP BY [ExpDTETipo], [ExpDTEFolio] ) T4 ON T4.[ExpDTETipo] = T1.[ExpDTETipo] AND T4.[ExpDTEFolio] = T1.[ExpDTEFolio])";
			sOrderString = "";
			AddWhere(sWhereString, "(T1.[ExpDTETipo] = @AV55TipoDTE)");
			// A folio of 0 means no folio condition; in the same way, a blank state and
			// DateTime.MinValue for the date below add no condition.
			if ( ! (0==AV17Folio) )
			{
				AddWhere(sWhereString, "(T1.[ExpDTEFolio] = @AV17Folio)");
			}
			else
			{
				GXv_int10[1] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV49SiiEstado)) )
			{
				AddWhere(sWhereString, "(T1.[ExpDTEEstado] = @AV49SiiEstado)");
			}
			else
			{
				GXv_int10[2] = 1;
			}
			if ( ! (DateTime.MinValue==AV15FchEmis) )
			{
				// The date is a lower bound, so documents dated on or after it match.
				AddWhere(sWhereString, "(T1.[ExpDTEFecha] >= @AV15FchEmis)");
			}
			else
			{
				GXv_int10[3] = 1;
			}
			// The form condition applies only when the type is 110; for any other type its
			// parameter is flagged and not bound.
			if ( AV55TipoDTE == 110 )
			{
				AddWhere(sWhereString, "(T1.[ExpDTEForma] = @AV68ExpDTEForma)");
			}
			else
			{
				GXv_int10[4] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46RznSocRecep)) )
			{
				// Case-insensitive substring match on the client name, with the search text
				// trimmed on both sides inside SQL; a blank name adds no condition.
				AddWhere(sWhereString, "(UPPER(T3.[ClienteNombre]) like '%' + RTRIM(LTRIM(UPPER(@lV46RznSocRecep))) + '%')");
			}
			else
			{
				GXv_int10[5] = 1;
			}
			// This ORDER BY sits inside ROW_NUMBER() OVER, so it fixes the numbering the page is
			// cut from; the outer SELECT adds no ORDER BY of its own.
			sOrderString += " ORDER BY T1.[ExpDTETipo], T1.[ExpDTEForma], T1.[ExpDTEFecha] DESC";
			// Keeps rows numbered from @GXPagingFrom2 through @GXPagingTo2. When To is below From,
			// the upper bound becomes the largest bigint, so From 1 and To 0 returns every row
			// from the first. Each name occurs twice, which is why prmH001O3 lists them twice in
			// the same From, To, From, To order.
			scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
			// The FAST hint asks SQL Server to favour returning the first 26 rows quickly, the
			// same 26 given to cursor H001O3 in cursorDefinitions.
			scmdbuf += " OPTION (FAST " + "26" + ")";
			GXv_Object11[0] = scmdbuf;
			GXv_Object11[1] = GXv_int10;
			return GXv_Object11 ;
		}

		/// <summary>
		/// Builds the count for cursor 1 with the same joins and the same optional conditions as
		/// conditional_H001O3, without paging or ordering, so it counts every row the paged list
		/// can draw from. Its flag array has six entries, matching prmH001O5.
		/// </summary>
		protected object[] conditional_H001O5( IGxContext context ,
		long AV17Folio ,
		string AV49SiiEstado ,
		DateTime AV15FchEmis ,
		short AV55TipoDTE ,
		string AV46RznSocRecep ,
		long A705ExpDTEFolio ,
		string A703ExpDTEEstado ,
		DateTime A704ExpDTEFecha ,
		String A745ExpDTEForma ,
		string AV68ExpDTEForma ,
		string A701ClienteNombre ,
		short A706ExpDTETipo )
		{
			StringBuilder sWhereString = new StringBuilder() ;
			string scmdbuf ;
			short[] GXv_int12 = new short [6] ;
			Object[] GXv_Object13 = new Object [2] ;
			// Aliases T2 and T3 are swapped relative to the list query, so the name condition
			// below must use T2 here while the list query uses T3.
			scmdbuf = "SELECT COUNT(*) FROM ((([Exportacion] T1 WITH (NOLOCK) LEFT JOIN [Moneda] T3 WITH (NOLOCK) ON T3.[MonedaCodigo] = T1.[MonedaCodigo]) LEFT JOIN [Clientes] T2 WITH (NOLOCK) ON T2.[ClienteAcreedor] = T1.[ClienteAcreedor]) LEFT JOIN (SELECT SUM(COALESCE( [ExpLinCantidad], 0) * CAST(COALESCE( [ExpLinPrecioUnitario], 0) AS decimal( 22, 10))) AS ExpTotal, [ExpDTETipo], [ExpDTEFolio] FROM [ExportacionDetalle] WITH (NOLOCK) GROUP BY [ExpDTETipo], [ExpDTEFolio] ) T4 ON T4.[ExpDTETipo] = T1.[ExpDTETipo] AND T4.[ExpDTEFolio] = T1.[ExpDTEFolio])";
			AddWhere(sWhereString, "(T1.[ExpDTETipo] = @AV55TipoDTE)");
			if ( ! (0==AV17Folio) )
			{
				AddWhere(sWhereString, "(T1.[ExpDTEFolio] = @AV17Folio)");
			}
			else
			{
				GXv_int12[1] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV49SiiEstado)) )
			{
				AddWhere(sWhereString, "(T1.[ExpDTEEstado] = @AV49SiiEstado)");
			}
			else
			{
				GXv_int12[2] = 1;
			}
			if ( ! (DateTime.MinValue==AV15FchEmis) )
			{
				AddWhere(sWhereString, "(T1.[ExpDTEFecha] >= @AV15FchEmis)");
			}
			else
			{
				GXv_int12[3] = 1;
			}
			if ( AV55TipoDTE == 110 )
			{
				AddWhere(sWhereString, "(T1.[ExpDTEForma] = @AV68ExpDTEForma)");
			}
			else
			{
				GXv_int12[4] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46RznSocRecep)) )
			{
				AddWhere(sWhereString, "(UPPER(T2.[ClienteNombre]) like '%' + RTRIM(LTRIM(UPPER(@lV46RznSocRecep))) + '%')");
			}
			else
			{
				GXv_int12[5] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			GXv_Object13[0] = scmdbuf;
			GXv_Object13[1] = GXv_int12;
			return GXv_Object13 ;
		}

		/// <summary>
		/// Builds the document-type lookup for cursor 3, limited to the given country and to
		/// InvoiceStatus 0. The form letter picks the code: M or S gives 110, C gives 112, D gives
		/// 111, a blank form allows all three, and any other letter adds no code condition. No flag
		/// is ever set, so the single country parameter is always bound.
		/// </summary>
		protected object[] conditional_H001O7( IGxContext context ,
		short A5InvoiceSiglaSII ,
		string AV68ExpDTEForma ,
		short A124InvoiceStatus ,
		string AV52tbCountry ,
		string A1tbCountry )
		{
			StringBuilder sWhereString = new StringBuilder() ;
			string scmdbuf ;
			short[] GXv_int14 = new short [1] ;
			Object[] GXv_Object15 = new Object [2] ;
			scmdbuf = "SELECT T1.[InvoiceType], T1.[InvoiceSiglaSII], T1.[tbCountry], T1.[InvoiceStatus], T2.[InvoiceSiglaDescripcion] FROM ([TiposDocumentos] T1 WITH (NOLOCK) LEFT JOIN [SIICodigosDocumentos] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[InvoiceSiglaSII] = T1.[InvoiceSiglaSII])";
			AddWhere(sWhereString, "(T1.[tbCountry] = @AV52tbCountry)");
			AddWhere(sWhereString, "(T1.[InvoiceStatus] = 0)");
			if ( ( StringUtil.StrCmp(AV68ExpDTEForma, "M") == 0 ) || ( StringUtil.StrCmp(AV68ExpDTEForma, "S") == 0 ) )
			{
				AddWhere(sWhereString, "(T1.[InvoiceSiglaSII] = 110)");
			}
			if ( StringUtil.StrCmp(AV68ExpDTEForma, "C") == 0 )
			{
				AddWhere(sWhereString, "(T1.[InvoiceSiglaSII] = 112)");
			}
			if ( StringUtil.StrCmp(AV68ExpDTEForma, "D") == 0 )
			{
				AddWhere(sWhereString, "(T1.[InvoiceSiglaSII] = 111)");
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV68ExpDTEForma)) )
			{
				AddWhere(sWhereString, "(T1.[InvoiceSiglaSII] IN (110,111,112))");
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf += " ORDER BY T1.[tbCountry]";
			GXv_Object15[0] = scmdbuf;
			GXv_Object15[1] = GXv_int14;
			return GXv_Object15 ;
		}

		/// <summary>
		/// Returns the SQL and flag array for the dynamic cursors 0, 1 and 3; other indexes fall
		/// through to the base class. The casts need dynConstraints to hold values in exactly the
		/// order and types of each builder's parameters, or an InvalidCastException is thrown.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
		IGxContext context ,
		Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_H001O3(context,(long)dynConstraints[0] , (string)dynConstraints[1] , (DateTime)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (long)dynConstraints[5] , (string)dynConstraints[6] , (DateTime)dynConstraints[7] , (String)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (short)dynConstraints[11] );
				case 1 :
					return conditional_H001O5(context,(long)dynConstraints[0] , (string)dynConstraints[1] , (DateTime)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (long)dynConstraints[5] , (string)dynConstraints[6] , (DateTime)dynConstraints[7] , (String)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (short)dynConstraints[11] );
				case 3 :
					return conditional_H001O7(context,(short)dynConstraints[0] , (string)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Ensures def is built, then wraps each of the nine definitions in a ForEachCursor at the
		/// same index.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			,new ForEachCursor(def[6])
			,new ForEachCursor(def[7])
			,new ForEachCursor(def[8])
			};
		}

		/// <summary>
		/// Fills def only while it is still null. Cursors 0, 1 and 3 carry the text scmdbuf and
		/// receive their SQL from getDynamicStatement. The rest use fixed SQL whose @ names match
		/// their ParDef lists in order.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmH001O6;
				 prmH001O6 = new Object[] {
				new ParDef("@AV52tbCountry",GXType.NChar,3,0)
				} ;
				 Object[] prmH001O8;
				 // H001O8 and H001O9 take the same four keys; H001O8 also reads the SAPSIGPDF
				 // column, which getResults stores through getBLOBFile.
				 prmH001O8 = new Object[] {
				new ParDef("@AV52tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV7InvoiceType",GXType.NChar,20,0) ,
				new ParDef("@AV5InvoiceNumber",GXType.NChar,20,0) ,
				new ParDef("@AV6InvoiceNumberSII",GXType.NChar,20,0)
				} ;
				 Object[] prmH001O9;
				 prmH001O9 = new Object[] {
				new ParDef("@AV52tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV7InvoiceType",GXType.NChar,20,0) ,
				new ParDef("@AV5InvoiceNumber",GXType.NChar,20,0) ,
				new ParDef("@AV6InvoiceNumberSII",GXType.NChar,20,0)
				} ;
				 Object[] prmH001O10;
				 prmH001O10 = new Object[] {
				new ParDef("@AV73ExpUsuario",GXType.NChar,30,0)
				} ;
				 // H001O11 and H001O12 run identical parameterless queries over TiposDocumentos.
				 Object[] prmH001O11;
				 prmH001O11 = new Object[] {
				} ;
				 Object[] prmH001O12;
				 prmH001O12 = new Object[] {
				} ;
				 Object[] prmH001O3;
				 prmH001O3 = new Object[] {
				new ParDef("@AV55TipoDTE",GXType.Int16,3,0) ,
				new ParDef("@AV17Folio",GXType.Int64,10,0) ,
				new ParDef("@AV49SiiEstado",GXType.NChar,2,0) ,
				new ParDef("@AV15FchEmis",GXType.Date,8,0) ,
				new ParDef("@AV68ExpDTEForma",GXType.NChar,1,0) ,
				new ParDef("@lV46RznSocRecep",GXType.NChar,100,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0)
				} ;
				 Object[] prmH001O5;
				 prmH001O5 = new Object[] {
				new ParDef("@AV55TipoDTE",GXType.Int16,3,0) ,
				new ParDef("@AV17Folio",GXType.Int64,10,0) ,
				new ParDef("@AV49SiiEstado",GXType.NChar,2,0) ,
				new ParDef("@AV15FchEmis",GXType.Date,8,0) ,
				new ParDef("@AV68ExpDTEForma",GXType.NChar,1,0) ,
				new ParDef("@lV46RznSocRecep",GXType.NChar,100,0)
				} ;
				 Object[] prmH001O7;
				 prmH001O7 = new Object[] {
				new ParDef("@AV52tbCountry",GXType.NChar,3,0)
				} ;
				 def= new CursorDef[] {
					new CursorDef("H001O3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001O3,26, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H001O5", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001O5,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H001O6", "SELECT [ParCodigo], [tbCountry], [ParRutaPDFGraba], [ParRutaPDFLectura], [ParRutaPDFURL], [ParRutaProceso], [ParSistemaID] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @AV52tbCountry and [ParCodigo] = 6 ORDER BY [tbCountry], [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001O6,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("H001O7", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001O7,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("H001O8", "SELECT [SAPNumber], [InvoiceNumber], [InvoiceType], [tbCountry], [SAPSIIXML], [SAPSIGPDF] FROM [SAPDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @AV52tbCountry and [InvoiceType] = @AV7InvoiceType and [InvoiceNumber] = @AV5InvoiceNumber and [SAPNumber] = @AV6InvoiceNumberSII ORDER BY [tbCountry], [InvoiceType], [InvoiceNumber], [SAPNumber] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001O8,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("H001O9", "SELECT [SAPNumber], [InvoiceNumber], [InvoiceType], [tbCountry], [SAPSIIXML] FROM [SAPDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @AV52tbCountry and [InvoiceType] = @AV7InvoiceType and [InvoiceNumber] = @AV5InvoiceNumber and [SAPNumber] = @AV6InvoiceNumberSII ORDER BY [tbCountry], [InvoiceType], [InvoiceNumber], [SAPNumber] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001O9,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("H001O10", "SELECT [tbCountry], [UsrCod], [UsrName] FROM [ERPUsuario] WITH (NOLOCK) WHERE [UsrCod] = @AV73ExpUsuario ORDER BY [UsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001O10,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("H001O11", "SELECT [tbCountry], [InvoiceType] FROM [TiposDocumentos] WITH (NOLOCK) ORDER BY [InvoiceType] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001O11,0, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H001O12", "SELECT [tbCountry], [InvoiceType] FROM [TiposDocumentos] WITH (NOLOCK) ORDER BY [InvoiceType] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001O12,0, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of the given cursor into buf: each slot is an array whose element
		/// 0 receives one column. Each nullable column is followed by a bool slot holding its
		/// wasNull result. String reads are given fixed lengths, such as 60 for ClienteNombre in
		/// cursor 0.
		/// </summary>
		public  void getResults( int cursor ,
		IFieldGetter rslt ,
		Object[] buf )
		{
			switch ( cursor )
			{
				// The fourteen columns, in the SELECT order of conditional_H001O3, fill 26 slots;
				// only ExpDTETipo and ExpDTEFolio have no null flag.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 30);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((decimal[]) buf[7])[0] = rslt.getDecimal(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((decimal[]) buf[9])[0] = rslt.getDecimal(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getString(7, 5);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((string[]) buf[13])[0] = rslt.getString(8, 3);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((string[]) buf[15])[0] = rslt.getString(9, 60);
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((string[]) buf[17])[0] = rslt.getString(10, 15);
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((DateTime[]) buf[19])[0] = rslt.getGXDate(11);
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((long[]) buf[21])[0] = rslt.getLong(12);
					((string[]) buf[22])[0] = rslt.getString(13, 1);
					((bool[]) buf[23])[0] = rslt.wasNull(13);
					((decimal[]) buf[24])[0] = rslt.getDecimal(14);
					((bool[]) buf[25])[0] = rslt.wasNull(14);
					break;
				// The single COUNT(*) value from conditional_H001O5.
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					break;
				case 2 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((string[]) buf[2])[0] = rslt.getString(3, 150);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getString(4, 150);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getString(5, 150);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((string[]) buf[8])[0] = rslt.getString(6, 150);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((string[]) buf[10])[0] = rslt.getString(7, 10);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					break;
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 20);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 3);
					((short[]) buf[4])[0] = rslt.getShort(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getString(5, 40);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					break;
				// Column 6 is read with getBLOBFile and a pdf extension, and the returned string
				// goes into slot 6.
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 20);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					((string[]) buf[2])[0] = rslt.getString(3, 20);
					((string[]) buf[3])[0] = rslt.getString(4, 3);
					((string[]) buf[4])[0] = rslt.getString(5, 200);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((string[]) buf[6])[0] = rslt.getBLOBFile(6, "pdf", "");
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					break;
				case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 20);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					((string[]) buf[2])[0] = rslt.getString(3, 20);
					((string[]) buf[3])[0] = rslt.getString(4, 3);
					((string[]) buf[4])[0] = rslt.getString(5, 200);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					break;
				case 6 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					((string[]) buf[2])[0] = rslt.getString(3, 80);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					break;
				case 7 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					break;
				case 8 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					break;
			}
		}

	}

	/// <summary>
	/// Procedure that carries four values, runs the acsvarchivo class through ClassLoader, and
	/// hands back whatever that class left in the argument array.
	/// </summary>
	public class csvarchivo : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and loads the data stores, and IsMain makes
		/// cleanup close the connections afterwards.
		/// </summary>
		public csvarchivo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");;
			IsMain = true;
		}

		/// <summary>
		/// Runs inside a caller's context, so cleanup leaves that context's connections open.
		/// </summary>
		public csvarchivo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");;
		}

		/// <summary>
		/// All four parameters are ref, so after the run each holds the value the loaded class set,
		/// for example a changed TbFabTipo.
		/// </summary>
		public void execute( ref string aP0_tbcountry ,
		ref short aP1_ExpDTETipo ,
		ref long aP2_ExpDTEFolio ,
		ref string aP3_TbFabTipo )
		{
			this.AV2tbcountry = aP0_tbcountry;
			this.AV3ExpDTETipo = aP1_ExpDTETipo;
			this.AV4ExpDTEFolio = aP2_ExpDTEFolio;
			this.AV5TbFabTipo = aP3_TbFabTipo;
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV2tbcountry;
			aP1_ExpDTETipo=this.AV3ExpDTETipo;
			aP2_ExpDTEFolio=this.AV4ExpDTEFolio;
			aP3_TbFabTipo=this.AV5TbFabTipo;
		}

		/// <summary>
		/// Passes the private aP3_TbFabTipo field as the fourth argument and returns AV5TbFabTipo
		/// as it stands after the run.
		/// </summary>
		public string executeUdp( ref string aP0_tbcountry ,
		ref short aP1_ExpDTETipo ,
		ref long aP2_ExpDTEFolio )
		{
			execute(ref aP0_tbcountry, ref aP1_ExpDTETipo, ref aP2_ExpDTEFolio, ref aP3_TbFabTipo);
			return AV5TbFabTipo ;
		}

		/// <summary>
		/// Runs a fresh instance with its own context, configured from this one, through Submit.
		/// The ref arguments are then set from this instance's fields, not from the submitted
		/// instance.
		/// </summary>
		public void executeSubmit( ref string aP0_tbcountry ,
		ref short aP1_ExpDTETipo ,
		ref long aP2_ExpDTEFolio ,
		ref string aP3_TbFabTipo )
		{
			csvarchivo objcsvarchivo;
			objcsvarchivo = new csvarchivo();
			objcsvarchivo.AV2tbcountry = aP0_tbcountry;
			objcsvarchivo.AV3ExpDTETipo = aP1_ExpDTETipo;
			objcsvarchivo.AV4ExpDTEFolio = aP2_ExpDTEFolio;
			objcsvarchivo.AV5TbFabTipo = aP3_TbFabTipo;
			objcsvarchivo.context.SetSubmitInitialConfig(context);
			objcsvarchivo.initialize();
			Submit( executePrivateCatch,objcsvarchivo);
			aP0_tbcountry=this.AV2tbcountry;
			aP1_ExpDTETipo=this.AV3ExpDTETipo;
			aP2_ExpDTEFolio=this.AV4ExpDTEFolio;
			aP3_TbFabTipo=this.AV5TbFabTipo;
		}

		/// <summary>
		/// Writes any exception from the submitted run to the event log under Design, then rethrows
		/// it with throw so its stack trace is kept.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((csvarchivo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		/// <summary>
		/// Packs the fields into args in the order tbcountry, type, folio, TbFabTipo; the loaded
		/// class may change those entries, and they are copied back only when args still has four.
		/// cleanup runs at the end, but not if the call throws.
		/// </summary>
		private void executePrivate( )
		{
			args = new Object[] {(string)AV2tbcountry,(short)AV3ExpDTETipo,(long)AV4ExpDTEFolio,(string)AV5TbFabTipo} ;
			ClassLoader.Execute("acsvarchivo","GeneXus.Programs","acsvarchivo", new Object[] {context }, "execute", args);
			if ( ( args != null ) && ( args.Length == 4 ) )
			{
				AV2tbcountry = (string)(args[0]) ;
				AV3ExpDTETipo = (short)(args[1]) ;
				AV4ExpDTEFolio = (long)(args[2]) ;
				AV5TbFabTipo = (string)(args[3]) ;
			}
			cleanup();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Closes connections only for an instance that made its own context; CloseOpenCursors has
		/// nothing to close here.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Clears the context's error code before each run.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		/// <summary>
		/// Working copies of the four arguments, read and written by execute, executeSubmit and
		/// executePrivate.
		/// </summary>
		private string AV2tbcountry ;
		private string AV5TbFabTipo ;
		private short AV3ExpDTETipo ;
		private long AV4ExpDTEFolio ;
		private GeneXus.Data.IGxDataStore dsAppBravarex ;
		private GeneXus.Data.IGxDataStore dsLanrabex ;
		private GeneXus.Data.IGxDataStore dsUserCore ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private string aP0_tbcountry ;
		private short aP1_ExpDTETipo ;
		private long aP2_ExpDTEFolio ;
		private string aP3_TbFabTipo ;
		private Object[] args ;
	}

}
