/*
 * Declares an empty public class in the SolviRo namespace, with no fields, constructors or
 * methods.
 */
using System.Net.Sockets;

namespace SolviRo
{
    public class IBMDrawer
    {
    }
}
