using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace MIVAVEL.Bean
{
    public enum Parameters
    {
        A,
        B,
        C,
        D,
        E,
        F,
        G,
        H,
        I,
        J,
        K,
        L,
        M,
        N,
        O,
        P,
        Q,
        R,
        S,
        T,
        U,
        V,
        W,
        X,
        Y,
        Z,
    }
    public delegate string ExecCommandFunc(string BkavPartnerGUID, string EncryptedCommandData);
}
namespace MIVAVEL.vn.ehoadon.ws
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void ExecuteCommandCompletedEventHandler(object sender, ExecuteCommandCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void ExecCommandCompletedEventHandler(object sender, ExecCommandCompletedEventArgs e);
}
