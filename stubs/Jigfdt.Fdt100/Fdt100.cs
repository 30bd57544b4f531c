// Stand-in for the FDT 1.x interfaces (Jigfdt.Fdt100) that the frame application hands to a DTM.
// Only the members the DTM calls; the real ones come with the FDT frame.
namespace Jigfdt.Fdt100
{
    /// <summary>The DTM object of the frame (passed through to the views only).</summary>
    public interface IDtm
    {
    }

    /// <summary>An ActiveX user interface of a DTM, started by the frame for one function.</summary>
    public interface IDtmActiveXControl
    {
        bool Init(string invokeId, string functionCall, IDtm dtm);

        bool PrepareToRelease();
    }
}
