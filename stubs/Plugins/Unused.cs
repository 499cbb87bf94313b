// Stand-ins for third-party namespaces that the scripts name in a using and call nothing in.
namespace daVinci { internal static class Unused { } }
namespace SimpleJSON { internal static class Unused { } }
namespace Facebook.MiniJSON { internal static class Unused { } }
namespace com.inneractive.api.ads.sdk { internal static class Unused { } }
namespace DG.Tweening { internal static class Unused { } }
