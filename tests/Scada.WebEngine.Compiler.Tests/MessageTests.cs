/*
 * Checks MessageNLogSink and SerializerMessageSink. Each posted code is logged at its level with a
 * prefix and a zero-padded number. The sink's Has flags rise as each level is posted, and
 * PostSummary writes the counts. SerializerMessageSink forwards a code given by name to the sink.
 */
using System;
using System.Linq;
using NLog;
using NLog.Config;
using NLog.Targets;
using Scada.WebEngine.Compiler.Messages;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Scada.WebEngine.Compiler.Tests
{
    public class MessageTests
    {
        private static MemoryTarget LogToMemory()
        {
            // Unlike CompilerTestBase, the layout includes the level, so each line can be checked
            // against its severity.
            var target = new MemoryTarget { Layout = "${level}|${message}" };
            var config = new LoggingConfiguration();
            config.AddRuleForAllLevels(target);
            LogManager.Configuration = config;
            return target;
        }

        [Fact]
        public void EachLevelIsWrittenWithItsPrefixNumberAndArgumentsAndCounted()
        {
            MemoryTarget target = LogToMemory();
            var sink = new MessageNLogSink();

            sink.PostMessage(MessageCodes.CompilerProject, "Start");
            Assert.False(sink.HasWarnings);
            sink.PostMessage(MessageCodes.FunctionIsNotSupported, "Fn1");
            Assert.True(sink.HasWarnings);
            Assert.False(sink.HasErrors);
            // A hand-made tuple shows the format: level Error with number 42 gives ERR00042, and
            // {0} is filled with "x".
            sink.PostMessage(new MessageTuple(MessageLevel.Error, 42, "broken {0}"), "x");
            Assert.True(sink.HasErrors);
            Assert.False(sink.HasFatalErrors);
            sink.PostMessage(MessageCodes.ProjectUnloaded, "Start");
            Assert.True(sink.HasFatalErrors);
            // The summary counts one of each level; the Info message is not counted.
            sink.PostSummary();

            string[] logs = target.Logs.ToArray();
            Assert.Equal("Info|INFO00004: " + MessageCodes.CompilerProject.GetFormatedMessage("Start"), logs[0]);
            Assert.Equal("Warn|WARN00009: " + MessageCodes.FunctionIsNotSupported.GetFormatedMessage("Fn1"), logs[1]);
            Assert.Equal("Error|ERR00042: broken x", logs[2]);
            Assert.StartsWith("Fatal|FAT00008: ", logs[3]);
            Assert.Contains("Start", logs[3]);
            Assert.Equal("Info|1 fatal error(s), 1 error(s), 1 warning(s)", logs[4]);
        }

        [Fact]
        public void CodePostedWithTooFewArgumentsThrows()
        {
            LogToMemory();
            var sink = new MessageNLogSink();

            // StartScreenNotIncluded needs more than the single argument given, so formatting
            // throws instead of logging a partial message.
            Assert.Throws<InvalidOperationException>(() => sink.PostMessage(MessageCodes.StartScreenNotIncluded, "Start"));
        }

        [Fact]
        public void SerializerMessageSinkForwardsCodeByName()
        {
            MemoryTarget target = LogToMemory();
            var sink = new MessageNLogSink();

            // The code string must match a MessageCodes member name; the arguments are passed on
            // in order.
            new SerializerMessageSink(sink).PostMessage("ObjectModelMappingError", new object[] { "Subject", "Foo" });

            Assert.True(sink.HasWarnings || sink.HasErrors || sink.HasFatalErrors);
            Assert.Contains("Foo", target.Logs.Single());
            // An unknown code name throws ArgumentOutOfRangeException.
            Assert.Throws<ArgumentOutOfRangeException>(() => new SerializerMessageSink(sink).PostMessage("NoSuchCode", new object[0]));
        }
    }
}
