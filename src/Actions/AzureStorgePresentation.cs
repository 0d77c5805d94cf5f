/*
 * Gives the Azure storage action its icons at 16, 32, 48 and 64 pixels. Each getter asks
 * IconHelper for that size of the same ActionAzureStorge resource, and the attribute ties the
 * class to AzureStorageAction.
 */
using System.Drawing;

using BelveNex.Plugins.Azure.Actions;

using BelveNex.Plugins.UI;

namespace BelveNex.Plugins.Azure.UI.Actions
{
    [ActionPresentation(Presents = typeof(AzureStorageAction))]
    public class AzureStorgePresentation : ActionPresentation
    {
        public override System.Drawing.Icon ActionIcon16
        {
            get {
                // No field holds the result, so every read calls IconHelper again.
                return IconHelper.GetSize16(BelveNex.Resources.Plugins.Azure.R.ActionAzureStorge);
            }
        }

        public override System.Drawing.Icon ActionIcon32
        {
            get { return IconHelper.GetSize32(BelveNex.Resources.Plugins.Azure.R.ActionAzureStorge); }
        }

        public override Icon ActionIcon48
        {
            get { return IconHelper.GetSize48(BelveNex.Resources.Plugins.Azure.R.ActionAzureStorge); }
        }

        public override Icon ActionIcon64
        {
            get { return IconHelper.GetSize64(BelveNex.Resources.Plugins.Azure.R.ActionAzureStorge); }
        }
    }
}
