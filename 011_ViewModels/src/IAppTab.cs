/*
 * Tab contract: a name plus settable selected and selectable flags.
 */
namespace ViewModels;

public interface IAppTab
{
	string TabName { get; }
	bool IsTabSelected { get; set; }
	bool IsTabSelectable { get; set; }
}
