// Stand-in for the MAPP web service: start it with --urls http://127.0.0.1:PORT
MappServer.Service.Build(args).Run();
