/*
 * Adds no overrides, so every call gets the base behaviour, mostly empty no-ops.
 */
using TelroNo.Facebook.Shared;

namespace TelroNo.Facebook.WSA
{
    public class Facebook : FacebookBase
    {
    }
}
