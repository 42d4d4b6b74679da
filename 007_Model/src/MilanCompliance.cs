/*
 * Classifies a device as non-Milan, Milan but not certified, or certified.
 */
namespace Model;

public enum MilanCompliance
{
    NonMilan,
    NotCertified,
    Certified,
}
