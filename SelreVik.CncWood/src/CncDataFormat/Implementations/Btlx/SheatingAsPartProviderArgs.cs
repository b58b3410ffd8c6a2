/*
 * Holds a parsed host, a parsed layer and a parsed sheat together in one object whose properties
 * stay settable after construction.
 */
namespace SelreVik.CncWood.Service.CncDataFormat.Implementations.Btlx
{
   using Frame.LayeredFrame.Parsed;
   using GeometryAnalyzer.GeometryParsers.PartParsers;

   public class SheatingAsPartProviderArgs
   {
      public IParsedHost Frame
      {
         get; set;
      }
      public IParsedLayer Layer
      {
         get; set;
      }
      public IParsedSheat Sheat
      {
         get; set;
      }
      /// <summary>
      /// Stores each argument unchanged, so a null argument leaves its property null.
      /// </summary>
      public SheatingAsPartProviderArgs(IParsedHost frame, IParsedLayer layer, IParsedSheat sheat)
      {
         Frame = frame;
         Layer = layer;
         Sheat = sheat;
      }
   }
}
