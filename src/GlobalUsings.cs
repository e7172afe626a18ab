// The screens name the service types both as ClientLib.CommonService.X and, from namespace TRD,
// as CommonService.X: one namespace under two names.
global using CommonService = ClientLib.CommonService;
