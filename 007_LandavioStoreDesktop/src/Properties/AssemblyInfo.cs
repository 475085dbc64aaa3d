// log4net reads its settings from the program's App.config (the log4net section).
[assembly: log4net.Config.XmlConfigurator]
