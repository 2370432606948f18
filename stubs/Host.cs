// Stand-in for the Host service that the client calls.
using System;
using System.ServiceModel;

namespace Host
{
    [ServiceContract(CallbackContract = typeof(ICallBack))]
    public interface IMessageService
    {
        [OperationContract]
        void RegisterMes();
    }

    public interface ICallBack
    {
        [OperationContract(IsOneWay = true)]
        void SayHello(string mes);
    }

    public class MessageService : IMessageService
    {
        public void RegisterMes()
        {
            OperationContext.Current.GetCallbackChannel<ICallBack>().SayHello("hello,我是服务端" + DateTime.Now);
        }
    }

    class Program
    {
        static void Main()
        {
            using (ServiceHost host = new ServiceHost(typeof(MessageService)))
            {
                host.AddServiceEndpoint(typeof(IMessageService), new WSDualHttpBinding(), "http://localhost:8011");
                host.Open();
                Console.WriteLine("服务已启动");
                Console.ReadLine();
            }
        }
    }
}
