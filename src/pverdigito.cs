/*
 * Computes a modulo-11 check digit over the first eight characters of a zero-padded identifier and
 * returns those characters joined by "-" to the digit, with "K" standing for a result of 10.
 * execute copies the two ref arguments in and out around initialize and executePrivate, and
 * executeUdp returns only the formatted result. For empty input, or input shorter than two
 * characters, the digit is set to a space and C8 is returned as it was passed.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pverdigito : GXProcedure
   {
      public pverdigito( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Bravarex");
      }

      public pverdigito( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref string aP0_C1 ,
                           ref string aP1_C8 )
      {
         this.AV8C1 = aP0_C1;
         this.AV18C8 = aP1_C8;
         initialize();
         executePrivate();
         aP0_C1=this.AV8C1;
         aP1_C8=this.AV18C8;
      }

      /// <summary>
      /// The second argument is the class field aP1_C8, and the returned value is AV18C8 after
      /// execute.
      /// </summary>
      public string executeUdp( ref string aP0_C1 )
      {
         execute(ref aP0_C1, ref aP1_C8);
         return AV18C8 ;
      }

      public void executeSubmit( ref string aP0_C1 ,
                                 ref string aP1_C8 )
      {
         pverdigito objpverdigito;
         objpverdigito = new pverdigito();
         objpverdigito.AV8C1 = aP0_C1;
         objpverdigito.AV18C8 = aP1_C8;
         objpverdigito.context.SetSubmitInitialConfig(context);
         objpverdigito.initialize();
         Submit( executePrivateCatch,objpverdigito);
         aP0_C1=this.AV8C1;
         aP1_C8=this.AV18C8;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pverdigito)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The input is trimmed, padded on the left with "0" to ten characters, and only the first
         // eight are kept. For example, "12345678-5" gives "12345678", while "1234567" becomes
         // "0001234567" and then "00012345".
         AV13C4 = StringUtil.PadL( StringUtil.Trim( AV8C1), 10, "0");
         AV13C4 = StringUtil.Substring( AV13C4, 1, 8);
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV8C1), "") == 0 )
         {
            AV17DIG = " ";
            cleanup();
         }
         else
         {
            if ( StringUtil.Len( AV8C1) < 2 )
            {
               AV17DIG = " ";
               cleanup();
            }
            else
            {
               AV11C2 = 8;
               AV12C3 = 0;
               AV15C6 = 2;
               // Walks the eight characters from right to left with weights 2, 3, 4, 5, 6, 7 and
               // then 2, 3 again. For "12345678" the products 16, 21, 24, 25, 24, 21, 4 and 3 sum
               // to 138.
               while ( AV11C2 > 0 )
               {
                  AV16C9 = StringUtil.Substring( AV13C4, AV11C2, 1);
                  AV14C5 = 0;
                  // Any character other than a digit 0 to 9 counts as 0.
                  if ( StringUtil.StrCmp("0", AV16C9) == 0 )
                  {
                     AV14C5 = 0;
                  }
                  if ( StringUtil.StrCmp("1", AV16C9) == 0 )
                  {
                     AV14C5 = 1;
                  }
                  if ( StringUtil.StrCmp("2", AV16C9) == 0 )
                  {
                     AV14C5 = 2;
                  }
                  if ( StringUtil.StrCmp("3", AV16C9) == 0 )
                  {
                     AV14C5 = 3;
                  }
                  if ( StringUtil.StrCmp("4", AV16C9) == 0 )
                  {
                     AV14C5 = 4;
                  }
                  if ( StringUtil.StrCmp("5", AV16C9) == 0 )
                  {
                     AV14C5 = 5;
                  }
                  if ( StringUtil.StrCmp("6", AV16C9) == 0 )
                  {
                     AV14C5 = 6;
                  }
                  if ( StringUtil.StrCmp("7", AV16C9) == 0 )
                  {
                     AV14C5 = 7;
                  }
                  if ( StringUtil.StrCmp("8", AV16C9) == 0 )
                  {
                     AV14C5 = 8;
                  }
                  if ( StringUtil.StrCmp("9", AV16C9) == 0 )
                  {
                     AV14C5 = 9;
                  }
                  AV12C3 = (int)(AV12C3+AV14C5*AV15C6);
                  AV15C6 = (short)(AV15C6+1);
                  if ( AV15C6 > 7 )
                  {
                     AV15C6 = 2;
                  }
                  AV11C2 = (short)(AV11C2-1);
               }
               // Repeatedly subtracting 11 leaves the last positive value in C14. A sum of 138
               // ends with C14 at 6, and a multiple of 11 such as 132 ends with 11, not 0. With a
               // sum of 0 the loop does not run, and C14 keeps its earlier value.
               while ( AV12C3 > 0 )
               {
                  AV10C14 = AV12C3;
                  AV12C3 = (int)(AV12C3-11);
                  AV13C4 = StringUtil.Str( (decimal)(AV12C3), 10, 0);
               }
               // Eleven minus that value gives the digit: 138 gives 5, a multiple of 11 gives 0,
               // and a remainder of 1 gives 10, written as "K". A value of 11 matches neither
               // branch, so DIG keeps its earlier text.
               AV12C3 = 11-AV10C14;
               if ( AV12C3 < 10 )
               {
                  AV17DIG = StringUtil.Str( (decimal)(AV12C3), 1, 0);
               }
               else
               {
                  if ( AV12C3 == 10 )
                  {
                     AV17DIG = "K";
                  }
               }
               // The output rebuilds the same eight characters from C1. Input "12345678-5" gives
               // "12345678-5", and input "12345678-0" also gives "12345678-5".
               AV18C8 = StringUtil.PadL( StringUtil.Trim( AV8C1), 10, "0");
               AV18C8 = StringUtil.Trim( StringUtil.Substring( AV18C8, 1, 8))+"-"+AV17DIG;
               cleanup();
            }
         }
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context through the
      /// parameterless constructor.
      /// </summary>
      public override void cleanup( )
      {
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

      public override void initialize( )
      {
         AV13C4 = "";
         AV17DIG = "";
         AV16C9 = "";
         context.Gx_err = 0;
      }

      private short AV11C2 ;
      private short AV15C6 ;
      private short AV14C5 ;
      private int AV12C3 ;
      private int AV10C14 ;
      private String AV8C1 ;
      private String AV18C8 ;
      private String AV13C4 ;
      private String AV17DIG ;
      private String AV16C9 ;
      private string aP0_C1 ;
      private string aP1_C8 ;
   }

}
