/*
 * Declares ITeachingTipViewModel as an interface that defines no members for implementers.
 */
namespace ViewModels.Teaching;

public interface ITeachingTipViewModel;
