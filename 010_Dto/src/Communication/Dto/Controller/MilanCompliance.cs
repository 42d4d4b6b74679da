namespace Communication.Dto.Controller;

/// <summary>
/// Reflects the Milan compliance state of an AVDECC entity.
/// </summary>
public enum MilanCompliance
{
    /// <summary>
    /// Members are numbered from zero in order, so reordering them changes stored or compared
    /// values.
    /// </summary>
    NonMilan,
    NotCertified,
    Certified
}
