/*
 * Empty record struct: with no fields, any two instances compare equal.
 */
namespace Model.Controller;

public readonly record struct MacAddress;
