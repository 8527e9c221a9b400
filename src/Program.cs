/*
 * Starts an ASP.NET Core host that exposes IMyService through SoapCore as a SOAP endpoint at
 * /MyService.svc.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using SoapCore;

namespace WcfServiceApp
{
    public class Program
    {
        public static void Main(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            builder.Services.AddSoapCore();
            // Transient: each resolution builds a new MyService.
            builder.Services.AddTransient<IMyService, MyService>();
            var app = builder.Build();
            app.UseSoapEndpoint<IMyService>("/MyService.svc", new SoapEncoderOptions());
            app.Run();
        }
    }
}
