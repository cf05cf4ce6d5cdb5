// Stand-ins for the Facebook SDK (Facebook.Unity) and Unity Ads (UnityEngine.Advertisements): the
// scripts only name these namespaces in using lines and call nothing of them.
namespace Facebook.Unity
{
}

namespace UnityEngine.Advertisements
{
}
