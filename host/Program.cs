/*
 * Builds the web host from the Sms web module's dependency tree and serves Razor Pages.
 */
using EvreVex.Vcp.Sms.Web;
using Microsoft.AspNetCore.Builder;
using Verto.Vcp.Modularity;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddApplication<SmsWebModule>();
var app = builder.Build();
app.MapRazorPages();
app.Run();
