/*
 * Three compliance levels, running from NonMilan at zero to Certified at two.
 */
namespace Communication.Dto.Controller;

public enum MilanCompliance
{
	NonMilan,
	NotCertified,
	Certified,
}
