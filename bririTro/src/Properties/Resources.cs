namespace bririTro.Properties
{
    // The library's named images; no image files ship with the code, so each is a blank placeholder (no image).
    internal class Resources
    {
        internal static DevExpress.Utils.Svg.SvgImage travel_hotel => null;
        internal static DevExpress.Utils.Svg.SvgImage showdetail => null;
    }
}
