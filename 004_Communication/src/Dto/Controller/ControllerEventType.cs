/*
 * Lists the kinds of controller event, with Unknown as the zero default value.
 */
namespace Communication.Dto.Controller;

public enum ControllerEventType
{
	Unknown,
	SelectedInterfaceChanged,
	OnlineStatusChanged,
}
