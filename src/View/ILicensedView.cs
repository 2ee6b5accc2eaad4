/*
 * Exposes the license number a view requires and a settable Licensed flag.
 */
namespace qualelia.Client.View
{
    public interface ILicensedView
    {
        int RequiredLicense { get; }
        
        bool Licensed
        {
            get;
            set;
        }
    }
}
