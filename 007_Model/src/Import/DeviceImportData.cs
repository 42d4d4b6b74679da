/*
 * Empty class; instances carry no data and compare by reference.
 */
namespace Model.Import;

public class DeviceImportData;
