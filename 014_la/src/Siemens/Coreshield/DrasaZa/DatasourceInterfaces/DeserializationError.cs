/*
 * Lists deserialization outcomes; NoError is zero, so a default-initialized value equals NoError.
 */
namespace Siemens.Coreshield.DrasaZa.DatasourceInterfaces;

public enum DeserializationError
{
    NoError,
    AccessDenied,
    FileReadError,
    UnsupportedDumpVersion,
    ParseError,
    MissingKey,
    InvalidKey,
    InvalidValue,
    OtherError,
    DuplicateEntityID,
    NotCompliant,
    Incomplete,
    MissingInformation,
    /// <summary>
    /// Explicitly 98, so values 13 through 97 are unused after MissingInformation at 12.
    /// </summary>
    NotSupported = 98,
    InternalError = 99,
}
