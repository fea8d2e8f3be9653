/*
 * Callback receiving a CountryFromIPRet for the country-from-IP lookup.
 */
using System.Runtime.CompilerServices;

namespace Msdk
{
    public delegate void OnLocationGotCountryFromIPDelegate(CountryFromIPRet ret);
}
