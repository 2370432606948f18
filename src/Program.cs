/*
 * Runs a duplex HTTP client that opens a channel to the local service, calls RegisterMes, and
 * keeps running until Enter so the service's SayHello callbacks can print, pause two seconds, then
 * print a timestamped reply.
 */
using Host;
using System;
using System.ServiceModel;
using System.Threading;

namespace 双向操作
{
    class Program
    {
        static void Main(string[] args)
        {
            ICallBack callBack = new MyCallBack();
            InstanceContext context = new InstanceContext(callBack);
            WSDualHttpBinding binding = new WSDualHttpBinding();
            // The service calls back through a client-side listener at this address, separate from
            // the service address.
            binding.ClientBaseAddress = new Uri("http://localhost:8010");
            using (DuplexChannelFactory<IMessageService> factory = new DuplexChannelFactory<IMessageService>(context, binding))
            {
                IMessageService proxy = factory.CreateChannel(
                    new EndpointAddress("http://localhost:8011"));
                proxy.RegisterMes();
                // Blocks here so callbacks can arrive before the factory is disposed.
                Console.ReadLine();
            }
        }
    }

    public class MyCallBack : ICallBack
    {
        public void SayHello(string mes)
        {
            Console.WriteLine(mes);
            Console.WriteLine("2秒种后显示客户端信息！");
            Thread.Sleep(2000);
            Console.WriteLine("hello,我是客户端{0}", DateTime.Now.ToString());
        }
    }
}
