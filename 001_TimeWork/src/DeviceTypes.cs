/// <summary>
/// Progress callback that receives the total amount and the amount done so far.
/// </summary>
public delegate int CallBack(ulong nTotal, ulong nDone);

/// <summary>
/// The values are codes rather than bit rates, so 3 stands for 9600 baud.
/// </summary>
public enum enumBaudrate : int
{
    BPS_9600 = 3,
    BPS_19200 = 4,
    BPS_38400 = 5,
    BPS_57600 = 6,
    BPS_115200 = 7,
}

public enum enumDoorStatus : int
{
    DOOR_CONROLRESET = 0,
    DOOR_OPEND = 1,
    DOOR_CLOSED = 2,
    DOOR_COMMNAD = 3,
}

public enum enumMachinePrivilege : int
{
    MP_NONE = 0,
    MP_ALL = 1,
}

public enum enumProtocolType : int
{
    PROTOCOL_TCPIP = 0,
    PROTOCOL_UDP = 1,
}
