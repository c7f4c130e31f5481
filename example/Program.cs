/*
 * Builds a Sony server and camera record and sets their properties from command-line arguments of
 * the form Property=Value. It then prints each record's attributed properties and raises two
 * frames through the video wrapper's event path. Apply and Print work only by reflection on public
 * properties and their attributes. Arguments are applied before printing, so the listing shows the
 * values they set.
 */
using System;
using System.Globalization;
using System.Reflection;
using AxPririLia;
using SoftwareHouse.CrossFire.Common.DataServiceLayer;
using SoftwareHouse.CrossFire.Common.Shared;
using SoftwareHouse.CrossFire.Common.Shared.Utilities;
using SonyObjects;

namespace Example
{
    /// <summary>
    /// Does the host's part: creates the Sony records, applies Property=Value arguments to them as
    /// the setup screen would, prints what the records declare, and feeds the video control two frames.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            SonyServer server = new SonyServer();
            SonyCamera camera = new SonyCamera();
            // Apply tries the records in this order, so a property that both records have is set
            // on the server.
            object[] records = { server, camera };

            foreach (string arg in args)
            {
                Apply(records, arg);
            }

            Print(server);
            Print(camera);
            Console.WriteLine("  camera limit: {0}", camera.TotalCameras);

            // The control is never placed on a form. The frames below come from calling the
            // multicaster directly, not from a connection point.
            AxEvdelixSonyNSRVideo control = new AxEvdelixSonyNSRVideo();
            control.OnNewFrame += (sender, e) =>
                Console.WriteLine("New frame from {0} at {1:yyyy-MM-dd HH:mm:ss.fff}", sender.GetType().Name, e.timeStamp);
            AxEvdelixSonyNSRVideoEventMulticaster multicaster = new AxEvdelixSonyNSRVideoEventMulticaster(control);
            DateTime now = DateTime.Now;
            multicaster.NewFrame(now);
            // The second frame is stamped 40 ms after the first, so the printed milliseconds
            // differ by 40, for example .120 and .160.
            multicaster.NewFrame(now.AddMilliseconds(40));
        }

        private static void Apply(object[] records, string arg)
        {
            // The split limit of 2 keeps later '=' signs in the value: "Domain=a=b" gives "Domain"
            // and "a=b". An argument without '=' gives one part, and every record skips it.
            string[] parts = arg.Split(new[] { '=' }, 2);
            foreach (object record in records)
            {
                PropertyInfo property = record.GetType().GetProperty(parts[0]);
                // A record lacking the property, or having it read-only like TotalCameras, is
                // skipped so the next record can take the argument.
                if (parts.Length < 2 || property == null || !property.CanWrite)
                {
                    continue;
                }
                object value;
                try
                {
                    // Enums are given as numbers: "AdjustFrameRate=3" becomes enum value 3 even if
                    // no member has that value. Other types go through Convert.ChangeType, so
                    // "true" sets a bool and "abc" for an int throws.
                    value = property.PropertyType.IsEnum
                        ? Enum.ToObject(property.PropertyType, int.Parse(parts[1], CultureInfo.InvariantCulture))
                        : Convert.ChangeType(parts[1], property.PropertyType, CultureInfo.InvariantCulture);
                }
                catch (Exception e)
                {
                    Console.WriteLine("{0}: cannot read '{1}' as {2}: {3}", parts[0], parts[1], property.PropertyType.Name, e.Message);
                    // A value that fails to convert ends this argument; the other record is not
                    // tried.
                    return;
                }
                ControlIntegerRangeValidationAttribute range = property.GetCustomAttribute<ControlIntegerRangeValidationAttribute>();
                // Only int values are checked, and both bounds are inclusive: with a range of 1 to
                // 100, 100 is stored and 101 is reported and left unset.
                if (range != null && value is int && ((int)value < range.Minimum || (int)value > range.Maximum))
                {
                    Console.WriteLine("{0}: {1} is outside the range {2} to {3}", parts[0], value, range.Minimum, range.Maximum);
                    return;
                }
                property.SetValue(record, value);
                // Returning after the first set means each argument reaches at most one record.
                return;
            }
            Console.WriteLine("{0}: neither record has this property (expected Property=Value)", arg);
        }

        private static void Print(object record)
        {
            Type type = record.GetType();
            // Text looks up the description in the resources of the record type's assembly.
            Console.WriteLine("{0}: {1}", type.Name, type.GetCustomAttribute<ClassDescriptionAttribute>().Text);
            foreach (PropertyInfo property in type.GetProperties())
            {
                // Only properties with a persistence or tooltip attribute are listed.
                PersistentPropertyAttribute persistent = property.GetCustomAttribute<PersistentPropertyAttribute>();
                ToolTipTextAttribute toolTip = property.GetCustomAttribute<ToolTipTextAttribute>();
                if (persistent == null && toolTip == null)
                {
                    continue;
                }
                // A null value or a missing default prints "(none)".
                Console.WriteLine("  {0} = {1} (default: {2}) {3}", property.Name,
                    property.GetValue(record) ?? "(none)",
                    persistent == null || persistent.DefaultValue == null ? "(none)" : persistent.DefaultValue,
                    toolTip == null ? "" : toolTip.Text);
            }
        }
    }
}
