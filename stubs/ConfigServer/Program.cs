// A stand-in for the config server behind http://config.example/: serves the files in wwwroot/.
var app = WebApplication.Create(args);
app.UseStaticFiles();
app.Run();
