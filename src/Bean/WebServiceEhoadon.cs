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

    /// <summary>
    /// Proxy SOAP 1.1 cua dich vu hoa don dien tu (dia chi lay tu thiet lap hoa don): ExecCommand
    /// nhan PartnerGUID va lenh da ma hoa, tra ve ket qua da ma hoa.
    /// </summary>
    [WebServiceBinding(Name = "WebServiceEhoadonSoap", Namespace = "http://tempuri.org/")]
    public class WebServiceEhoadon : SoapHttpClientProtocol
    {
        public WebServiceEhoadon(string url)
        {
            Url = url;
        }

        [SoapDocumentMethod("http://tempuri.org/ExecCommand", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string ExecCommand(string partnerGUID, string CommandData)
        {
            return (string)Invoke("ExecCommand", new object[] { partnerGUID, CommandData })[0];
        }
    }

    public class ExecuteCommandCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal ExecuteCommandCompletedEventArgs(System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class ExecCommandCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal ExecCommandCompletedEventArgs(System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }
}
