// Stand-in for Serilog's assembly-name enricher, whose package no registry here serves:
// Enrich.WithAssemblyName() adds the entry assembly's name to each log event as "AssemblyName".
using System.Reflection;
using Serilog.Configuration;
using Serilog.Core;
using Serilog.Events;

namespace Serilog
{
    public static class AssemblyNameLoggerConfigurationExtensions
    {
        public static LoggerConfiguration WithAssemblyName(this LoggerEnrichmentConfiguration enrichmentConfiguration)
            => enrichmentConfiguration.With(new AssemblyNameEnricher());
    }

    internal sealed class AssemblyNameEnricher : ILogEventEnricher
    {
        private LogEventProperty _property;

        public void Enrich(LogEvent logEvent, ILogEventPropertyFactory propertyFactory)
        {
            _property ??= propertyFactory.CreateProperty("AssemblyName",
                (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Name);
            logEvent.AddPropertyIfAbsent(_property);
        }
    }
}
