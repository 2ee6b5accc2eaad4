/*
 * Returns untyped info per module number, tests whether an id is a Wago signal, and returns all
 * grids.
 */
namespace qualelia.Client.Data
{
    public interface IWagoInfoProvider
    {
        object GetWagoInfo(int moduleNr);
        bool IsWagoSignalId(string id);
        object GetAllWagoGrids();
    }
}
