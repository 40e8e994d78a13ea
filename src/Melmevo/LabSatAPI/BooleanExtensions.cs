namespace Melmevo.LabSatAPI
{
    public static class BooleanExtensions
    {
        /// <summary>
        /// true gives "Y", false "N" and null an empty string.
        /// </summary>
        public static string ToYNString(this bool? value)
        {
            return value.HasValue ? (value.Value ? "Y" : "N") : string.Empty;
        }
    }
}
