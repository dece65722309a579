/*
 * Holds two nested enumerations, one for object priority and one for a parameter's atomic value
 * type.
 */
using iAnywhere.Data.AsaClient;

namespace eibdbConnection
{
    public class Enums
    {
        /// <summary>
        /// Declaration order gives System 0 through Low 3, so reordering changes each member's
        /// numeric value.
        /// </summary>
        public enum EnumObjectPriority { System, Alarm, High, Low }; 

        //Typ Standardparameter: unsigned, signed, string, enum
        public enum EnumParameterAtomicType { none, unsigned, signed, _string, _enum, _long_enum, floating_point, floating_point_enum };
    }
}
