/*
 * Declares IEntityModelSource as an interface without members; any class can implement it
 * unchanged.
 */
namespace ViewModels.EntityModelPicker;

public interface IEntityModelSource;
