using System;

namespace App.Docking
{
    internal sealed class AnchorToken
    {
        protected internal static readonly AnchorToken Instance;
    }
    internal sealed class BeaconToken
    {
        internal static readonly BeaconToken Default;
    }
    internal sealed class CobaltToken
    {
        internal static readonly CobaltToken Default;
    }
    internal sealed class DeltaToken
    {
        protected internal static readonly DeltaToken Instance;
    }
    internal sealed class EmberToken
    {
        protected internal static readonly EmberToken Instance;
    }
    internal sealed class FjordToken
    {
        internal static readonly FjordToken Default;
    }
    internal sealed class GableToken
    {
        internal static readonly GableToken Default;
    }
    internal sealed class HarborToken
    {
        protected internal static readonly HarborToken Instance;
    }
    internal sealed class IvoryToken
    {
        protected internal static readonly IvoryToken Instance;
    }
    internal sealed class JasperToken
    {
        internal static readonly JasperToken Default;
    }
    internal sealed class KestrelToken
    {
        protected internal static readonly KestrelToken Instance;
    }
    internal sealed class LumenToken
    {
        internal static readonly LumenToken Default;
    }
    internal sealed class MarbleToken
    {
        protected internal static readonly MarbleToken Instance;
    }
    internal sealed class NectarToken
    {
        protected internal static readonly NectarToken Instance;
    }
    internal sealed class OnyxToken
    {
        internal static readonly OnyxToken Default;
    }
    internal sealed class PrismToken
    {
        internal static readonly PrismToken Default;
    }
    internal sealed class QuartzToken
    {
        protected internal static readonly QuartzToken Instance;
    }
    internal sealed class RavenToken
    {
        protected internal static readonly RavenToken Instance;
    }
    internal sealed class SableToken
    {
        protected internal static readonly SableToken Instance;
    }
    internal sealed class TundraToken
    {
        protected internal static readonly TundraToken Instance;
        internal static readonly TundraToken Default;
    }
    internal sealed class UmberToken
    {
        protected internal static readonly UmberToken Instance;
    }
    internal sealed class VelvetToken
    {
        protected internal static readonly VelvetToken Instance;
    }
    internal sealed class WillowToken
    {
        internal static readonly WillowToken Default;
    }
    internal sealed class XenonToken
    {
        internal static readonly XenonToken Default;
    }
    internal sealed class YarrowToken
    {
        internal static readonly YarrowToken Default;
    }
    internal enum FlagOptions
    {
        Read = 2,
        Write = 4,
        Execute = 8,
    }
    internal sealed class AnchorSlot
    {
        internal static readonly AnchorSlot Default;
    }
    internal sealed class BeaconSlot
    {
        protected internal static readonly BeaconSlot Instance;
    }
    internal sealed class CobaltSlot
    {
        protected internal static readonly CobaltSlot Instance;
    }
    internal sealed class DeltaSlot
    {
        internal static readonly DeltaSlot Default;
    }
    internal sealed class EmberSlot
    {
        protected internal static readonly EmberSlot Instance;
    }
    internal sealed class FjordSlot
    {
        protected internal static readonly FjordSlot Instance;
    }
    internal sealed class GableSlot
    {
        internal static readonly GableSlot Default;
    }
    internal sealed class HarborSlot
    {
        internal static readonly HarborSlot Default;
    }
    internal sealed class IvorySlot
    {
        protected internal static readonly IvorySlot Instance;
    }
    internal sealed class JasperSlot
    {
        protected internal static readonly JasperSlot Instance;
    }
    internal sealed class KestrelSlot
    {
        protected internal static readonly KestrelSlot Instance;
    }
    internal sealed class LumenSlot
    {
        protected internal static readonly LumenSlot Instance;
    }
    internal sealed class MarbleSlot
    {
        internal static readonly MarbleSlot Default;
        protected internal static readonly MarbleSlot Instance;
    }
    internal sealed class NectarSlot
    {
        protected internal static readonly NectarSlot Instance;
    }
    internal sealed class OnyxSlot
    {
        protected internal static readonly OnyxSlot Instance;
    }
    internal sealed class PrismSlot
    {
        protected internal static readonly PrismSlot Instance;
    }
    internal sealed class QuartzSlot
    {
        protected internal static readonly QuartzSlot Instance;
    }
    internal sealed class RavenSlot
    {
        protected internal static readonly RavenSlot Instance;
    }
    internal sealed class SableSlot
    {
        protected internal static readonly SableSlot Instance;
    }
    internal sealed class TundraSlot
    {
        internal static readonly TundraSlot Default;
    }
    internal delegate void ItemChangedHandler(object sender, ItemChangedEventArgs e);
    internal sealed class UmberSlot
    {
        protected internal static readonly UmberSlot Instance;
    }
    internal sealed class VelvetSlot
    {
        protected internal static readonly VelvetSlot Instance;
    }
    internal sealed class WillowSlot
    {
        internal static readonly WillowSlot Default;
    }
    internal sealed class XenonSlot
    {
        internal static readonly XenonSlot Default;
    }
    public enum StateKind
    {
        None = 0,
        Low = 1,
        High = 2,
    }
    internal sealed class YarrowSlot
    {
        protected internal static readonly YarrowSlot Instance;
    }
    internal sealed class AnchorKey
    {
        protected internal static readonly AnchorKey Instance;
    }
    internal sealed class BufferHolder
    {
        internal static int[] Buffer;
    }
    internal sealed class BeaconKey
    {
        internal static readonly BeaconKey Default;
    }
    internal sealed class CobaltKey
    {
        protected internal static readonly CobaltKey Instance;
    }
    internal sealed class DeltaKey
    {
        internal static readonly DeltaKey Default;
    }
    internal sealed class EmberKey
    {
        internal static readonly EmberKey Default;
    }
    internal sealed class FjordKey
    {
        internal static readonly FjordKey Default;
    }
    internal sealed class GableKey
    {
        internal static readonly GableKey Default;
    }
    internal sealed class HarborKey
    {
        internal static readonly HarborKey Default;
    }
    internal sealed class IvoryKey
    {
        internal static readonly IvoryKey Default;
    }
    internal sealed class JasperKey
    {
        internal static readonly JasperKey Default;
    }
    internal sealed class KestrelKey
    {
        internal static readonly KestrelKey Default;
    }
    internal sealed class LumenKey
    {
        protected internal static readonly LumenKey Instance;
    }
    internal sealed class MarbleKey
    {
        internal static readonly MarbleKey Default;
    }
    internal sealed class NectarKey
    {
        internal static readonly NectarKey Default;
    }
    internal sealed class OnyxKey
    {
        protected internal static readonly OnyxKey Instance;
    }
    internal sealed class PrismKey
    {
        internal static readonly PrismKey Default;
    }
    internal sealed class QuartzKey
    {
        protected internal static readonly QuartzKey Instance;
    }
    internal sealed class RavenKey
    {
        protected internal static readonly RavenKey Instance;
    }
    internal sealed class SableKey
    {
        protected internal static readonly SableKey Instance;
    }
    internal sealed class TundraKey
    {
        protected internal static readonly TundraKey Instance;
    }
    internal sealed class UmberKey
    {
        internal static readonly UmberKey Default;
    }
    internal sealed class VelvetKey
    {
        protected internal static readonly VelvetKey Instance;
    }
    internal sealed class WillowKey
    {
        protected internal static readonly WillowKey Instance;
    }
    internal sealed class XenonKey
    {
        internal static readonly XenonKey Default;
    }
    internal sealed class YarrowKey
    {
        internal static readonly YarrowKey Default;
    }
    internal sealed class AnchorTag
    {
        internal static readonly AnchorTag Default;
    }
    internal sealed class BeaconTag
    {
        internal static readonly BeaconTag Default;
    }
    internal sealed class CobaltTag
    {
        protected internal static readonly CobaltTag Instance;
    }
    internal sealed class DeltaTag
    {
        internal static readonly DeltaTag Default;
    }
    internal sealed class EmberTag
    {
        protected internal static readonly EmberTag Instance;
    }
    internal sealed class FjordTag
    {
        protected internal static readonly FjordTag Instance;
    }
    internal sealed class GableTag
    {
        internal static readonly GableTag Default;
    }
    internal sealed class HarborTag
    {
        protected internal static readonly HarborTag Instance;
    }
    internal sealed class IvoryTag
    {
        protected internal static readonly IvoryTag Instance;
    }
    internal sealed class JasperTag
    {
        protected internal static readonly JasperTag Instance;
    }
    internal sealed class KestrelTag
    {
        internal static readonly KestrelTag Default;
    }
    internal sealed class LumenTag
    {
        protected internal static readonly LumenTag Instance;
    }
    internal sealed class MarbleTag
    {
        protected internal static readonly MarbleTag Instance;
    }
    internal sealed class NectarTag
    {
        internal static readonly NectarTag Default;
    }
    internal sealed class OnyxTag
    {
        protected internal static readonly OnyxTag Instance;
    }
    internal sealed class PrismTag
    {
        internal static readonly PrismTag Default;
    }
    internal sealed class QuartzTag
    {
        internal static readonly QuartzTag Default;
    }
    internal sealed class RavenTag
    {
        internal static readonly RavenTag Default;
    }
    internal sealed class SableTag
    {
        protected internal static readonly SableTag Instance;
    }
    internal sealed class TundraTag
    {
        protected internal static readonly TundraTag Instance;
    }
    internal sealed class UmberTag
    {
        protected internal static readonly UmberTag Instance;
    }
    internal sealed class VelvetTag
    {
        protected internal static readonly VelvetTag Instance;
    }
    internal sealed class WillowTag
    {
        internal static readonly WillowTag Default;
    }
    internal sealed class XenonTag
    {
        protected internal static readonly XenonTag Instance;
    }
    internal sealed class YarrowTag
    {
        protected internal static readonly YarrowTag Instance;
    }
    internal sealed class AnchorHandle
    {
        protected internal static readonly AnchorHandle Instance;
    }
    internal sealed class BeaconHandle
    {
        protected internal static readonly BeaconHandle Instance;
    }
    internal sealed class CobaltHandle
    {
        internal static readonly CobaltHandle Default;
    }
    internal sealed class DeltaHandle
    {
        protected internal static readonly DeltaHandle Instance;
    }
    internal sealed class EmberHandle
    {
        protected internal static readonly EmberHandle Instance;
    }
    internal sealed class FjordHandle
    {
        internal static readonly FjordHandle Default;
    }
    internal sealed class GableHandle
    {
        internal static readonly GableHandle Default;
    }
    internal sealed class HarborHandle
    {
        internal static readonly HarborHandle Default;
    }
    internal sealed class IvoryHandle
    {
        protected internal static readonly IvoryHandle Instance;
    }
    internal sealed class JasperHandle
    {
        protected internal static readonly JasperHandle Instance;
    }
    internal sealed class KestrelHandle
    {
        internal static readonly KestrelHandle Default;
    }
    internal sealed class LumenHandle
    {
        protected internal static readonly LumenHandle Instance;
    }
    internal sealed class MarbleHandle
    {
        protected internal static readonly MarbleHandle Instance;
    }
    internal sealed class NectarHandle
    {
        internal static readonly NectarHandle Default;
    }
    internal sealed class OnyxHandle
    {
        internal static readonly OnyxHandle Default;
    }
    internal sealed class PrismHandle
    {
        internal static readonly PrismHandle Default;
    }
    internal sealed class QuartzHandle
    {
        protected internal static readonly QuartzHandle Instance;
    }
    internal sealed class RavenHandle
    {
        internal static readonly RavenHandle Default;
    }
    internal sealed class SableHandle
    {
        protected internal static readonly SableHandle Instance;
    }
    internal sealed class TundraHandle
    {
        protected internal static readonly TundraHandle Instance;
    }
    internal sealed class UmberHandle
    {
        protected internal static readonly UmberHandle Instance;
    }
    internal sealed class VelvetHandle
    {
        internal static readonly VelvetHandle Default;
    }
    internal sealed class WillowHandle
    {
        protected internal static readonly WillowHandle Instance;
    }
    internal sealed class XenonHandle
    {
        internal static readonly XenonHandle Default;
    }
    internal sealed class YarrowHandle
    {
        protected internal static readonly YarrowHandle Instance;
    }
    internal sealed class AnchorMarker
    {
        protected internal static readonly AnchorMarker Instance;
    }
    internal sealed class BeaconMarker
    {
        protected internal static readonly BeaconMarker Instance;
    }
    internal sealed class CobaltMarker
    {
        internal static readonly CobaltMarker Default;
    }
    internal sealed class WorkspaceHolder
    {
        internal static DevExpress.Utils.WorkspaceManager Manager;
    }
    internal sealed class DeltaMarker
    {
        protected internal static readonly DeltaMarker Instance;
    }
    internal sealed class EmberMarker
    {
        protected internal static readonly EmberMarker Instance;
    }
    internal sealed class FjordMarker
    {
        protected internal static readonly FjordMarker Instance;
    }
    internal sealed class GableMarker
    {
        internal static readonly GableMarker Default;
    }
    internal sealed class HarborMarker
    {
        protected internal static readonly HarborMarker Instance;
    }
    internal sealed class IvoryMarker
    {
        protected internal static readonly IvoryMarker Instance;
    }
    internal sealed class JasperMarker
    {
        internal static readonly JasperMarker Default;
    }
    internal sealed class KestrelMarker
    {
        internal static readonly KestrelMarker Default;
        protected internal static readonly KestrelMarker Instance;
    }
    internal sealed class LumenMarker
    {
        protected internal static readonly LumenMarker Instance;
    }
    internal sealed class MarbleMarker
    {
        internal static readonly MarbleMarker Default;
    }
    internal sealed class NectarMarker
    {
        internal static readonly NectarMarker Default;
    }
    internal sealed class OnyxMarker
    {
        protected internal static readonly OnyxMarker Instance;
    }
    internal sealed class PrismMarker
    {
        internal static readonly PrismMarker Default;
    }
}
