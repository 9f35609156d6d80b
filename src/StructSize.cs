/*
 * Fixed byte lengths of a date stamp and a shock record.
 */
namespace IxveFen
{
    class StructSize
    {
        static internal int Datestamp = 6;
        static internal int ShockExceeded = 13;
    }
}
