/*
 * Reads and writes column sorting choices keyed by a string tag. It has dedicated accessors for
 * the connect stream and routing tab grids and an asynchronous Persist call.
 */
using System.Threading.Tasks;

namespace ViewModels.Services.Interfaces;
public interface IDataGridDisplayService
{
    SortColumnOption GetSortingSetting(string tag);
    void SetSortingSetting(string tag, SortColumnOption currentSorting);

    Task Persist();

    void SetConnectStreamSortingSetting(SortColumnOption currentSorting);
    void SetRoutingTabSortingSetting(SortColumnOption currentSorting);
    SortColumnOption GetConnectStreamSortingSetting();
    SortColumnOption GetRoutingTabSortingSetting();
}
