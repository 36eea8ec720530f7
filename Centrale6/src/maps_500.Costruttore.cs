/*
 * Gives the partial class maps_500 a public parameterless constructor with an empty body.
 */
namespace Centrale6
{
    partial class maps_500
    {
        public maps_500() { }
    }
}
