// Stand-in for Unity's UI namespace (UnityEngine.UI): fmale_dressup names it but uses none of it.
namespace UnityEngine.UI { }
