using System;
using System.Threading.Tasks;
using Com.ST.Syroza;
using Com.ST.Syroza.Type5;

namespace TemptaleApp.Platforms.Android;

/// <summary>
/// Identifies a tag MainActivity was handed (ActionTagDiscovered) through the ST SDK and reports
/// the tag, its product and any error to the listener: the work off the UI thread, the report on
/// it (Android's toasts and dialogs of the listener need the main thread).
/// </summary>
public class TagDiscovery
{
    public interface onTagDiscoveryCompletedListener
    {
        void onTagDiscoveryCompleted(NFCTag nfcTag, TagHelper.ProductID productId, STException error);
    }

    readonly onTagDiscoveryCompletedListener listener;

    public TagDiscovery(onTagDiscoveryCompletedListener listener)
    {
        this.listener = listener;
    }

    /// <summary>
    /// Identifies the product from the tag's UID and opens it as an ISO 15693 (type 5) tag. An SDK
    /// error is passed on; any other failure (there is no Java VM here) is logged and reported as
    /// no tag and no error.
    /// </summary>
    public Task Execute(global::Android.Nfc.Tag tag)
    {
        return Task.Run(() =>
        {
            try
            {
                byte[] uid = tag.GetId();
                var productId = TagHelper.IdentifyProduct(null, uid);
                NFCTag nfcTag = new STType5Tag(null, uid);
                Report(nfcTag, productId, null);
            }
            catch (STException e)
            {
                Report(null, null, e);
            }
            catch (Exception e)
            {
                Console.WriteLine("Tag discovery failed: " + e.Message);
                Report(null, null, null);
            }
        });
    }

    void Report(NFCTag nfcTag, TagHelper.ProductID productId, STException error) =>
        MainThread.BeginInvokeOnMainThread(() => listener?.onTagDiscoveryCompleted(nfcTag, productId, error));
}
