namespace DorriLia {
    public delegate void AsyncEventHandler(bool showMessage);

    /// <summary>
    /// Several pairs share a value (MT90A_CH and MT90A_EN are both 46, MT90S_CH and MT90S_EN are
    /// both 50). Converting such a value back to a name can give either member.
    /// </summary>
    public enum EnumDeviceTypeForMM {
        //The device # of MVL should be bigger than 58, for the new fireware is on the spi not eep.

        MT90EN = 1,
        MT90CH = 2,
        T1 = 3,//For only Taiwan, T1 use different project code.
        T311 = 28,
        P10 = 36,
        T322 = 29,
        T322A = 38,
        T322X = 45,
        MT90A_CH = 46,
        MT90A_EN = 46,
        MT90S_CH = 50,
        MT90S_EN = 50,
        MVT600A=47,
        T1A=48,
        T1B=53,
        T622 = 54,
        MT90G = 55,

        T355G = 57,
        MVT340A = 49,
        TC68CN = 25,
        TC68SEN = 30,
        TC68SCN = 31,
        MVT800Zalrotro = 32,
        MVT800Jalneria = 33,
        T3 = 35,
        T333 = 39,
        T355 = 40,
        T3B = 41,
        MVT380A = 42,
        T3S = 43,
        P66 = 44,
        TC68EN = 26,

        MVT100 = 11,
        MVT600 = 10,
        T1RFID = 259,
        //v600 latest version 
        MVT600A1 = 266,
        MVT600A2 = 522,
        T1TALRIVIO = 515,//TalriVio version 512 + 3 = 515
        ZD_VT1 = 59,
        P99 = 56,
    }

    public enum EnumDeviceForT322AType {
        T322ACN = 0,
        T322AEN = 1,
    }
    public enum EnumDeviceForT322Type {
        T322CN = 0,
        T322EN = 1,
    }
    public enum EnumDeviceForT322XType {
        T322XCN = 0,
        T322XEN = 1,
    }
}
