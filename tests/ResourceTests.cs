/*
 * Checks that every class description and property tooltip on both Sony records resolves to
 * non-empty text from the resources. It also checks two exact strings, so a wrong resource name
 * fails here.
 */
using System;
using System.Linq;
using System.Reflection;
using SoftwareHouse.CrossFire.Common.Shared;
using SonyObjects;
using Xunit;

namespace Tests
{
    public class ResourceTests
    {
        [Fact]
        public void EveryDescriptionAndToolTipResolvesFromTheResources()
        {
            foreach (Type type in new[] { typeof(SonyServer), typeof(SonyCamera) })
            {
                // Cast gives the class attributes the same element type as the tooltips, so Concat
                // can join them.
                var named = type.GetCustomAttributes<ClassDescriptionAttribute>().Cast<ResourceTextAttribute>()
                    .Concat(type.GetProperties().SelectMany(p => p.GetCustomAttributes<ToolTipTextAttribute>()));
                foreach (ResourceTextAttribute attribute in named)
                {
                    // The resource name is the failure message, so a failing assertion names the
                    // entry that did not resolve.
                    Assert.False(string.IsNullOrEmpty(attribute.Text), attribute.ResourceName);
                }
            }
            Assert.Equal("Remote port of Sony Server.",
                typeof(SonyServer).GetProperty("RemotePort").GetCustomAttribute<ToolTipTextAttribute>().Text);
            // The camera's description resolves to the literal text "None".
            Assert.Equal("None", typeof(SonyCamera).GetCustomAttribute<ClassDescriptionAttribute>().Text);
        }
    }
}
