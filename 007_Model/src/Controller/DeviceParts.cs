namespace Model.Controller;

// Parts of a device that IDevice names.

public interface IConfiguration;

public interface IAudioUnit;

public interface IAvbInterface;

public interface IClockDomain;

public interface IAvbInputStream;

public interface IAvbOutputStream;

public class ClockSource;

public class ClockDomainState;
