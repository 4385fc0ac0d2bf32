/*
 * Tests the total station's radio configuration, display, button listeners and the handing out of
 * the Vision and Scanner interfaces, running the driver proxy against the native library
 * BrimetoSsiNative. Its standin_ entry points press buttons and switch native interfaces off, and
 * the screen is read back from a text file of '#' and '.' rows. Bmp builds BMP images with the
 * pixel pattern of Dark, and AssertBitmapShown checks the read-back rows against that same pattern
 * at an offset. Each test gets its sensor from TestDriver.ConnectedSensor and passes
 * TestDriver.Native(sensor) to the native calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Display;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS;
using Brimeto.Ssi.Interfaces.Vision;
using Xunit;
using Wrapper = Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Tests
{
    public class DisplayRadioTests
    {
        /// <summary>
        /// Sends a button event for one native sensor handle; buttonType is a native number, given
        /// either as the integers of the theory below or as a cast Wrapper.ButtonTypeProxy, and
        /// longPress is marshalled as a single byte.
        /// </summary>
        [DllImport("BrimetoSsiNative")]
        private static extern void standin_pressButton(IntPtr sensor, int buttonType, [MarshalAs(UnmanagedType.U1)] bool longPress);

        /// <summary>
        /// Marks one native interface type of a sensor as supported or not, so the managed side can
        /// be checked for what it hands out when that interface is missing.
        /// </summary>
        [DllImport("BrimetoSsiNative")]
        private static extern void standin_setSupported(IntPtr sensor, int interfaceType, [MarshalAs(UnmanagedType.U1)] bool supported);

        /// <summary>
        /// Implements the public interface but is not created by the driver, so
        /// SetRadioConfiguration has nothing native behind it to send and must refuse it with
        /// ArgumentException.
        /// </summary>
        private class ForeignRadioConfiguration : IRadioConfigurationTS
        {
            public RadioMode Mode => RadioMode.Single;
            public int Channel { get; set; }
            public int NetworkId { get; set; }
        }

        /// <summary>
        /// An element the driver did not create, used to check that UpdateDisplay refuses it with
        /// ArgumentException.
        /// </summary>
        private class ForeignDisplayElement : IDisplayElement
        {
            public Rectangle Bounds => new Rectangle(0, 0, 1, 1);
            public DisplayElementType Type => DisplayElementType.Text;
        }

        /// <summary>
        /// Records each callback as "down X", "long X" or "up X" in arrival order, then forwards it
        /// to HandOnTo when one is set, so a test can chain an application listener in front of the
        /// default one.
        /// </summary>
        private class ButtonRecorder : IButtonListener
        {
            /// <summary>
            /// Appends happen under a lock on this list; the assertions read it right after
            /// standin_pressButton returns, so they expect the callbacks to be delivered by then.
            /// </summary>
            public readonly List<string> Calls = new List<string>();
            public IButtonListener HandOnTo;
            public void OnButtonDown(ButtonType type) { lock (Calls) Calls.Add("down " + type); HandOnTo?.OnButtonDown(type); }
            public void OnButtonLongPressed(ButtonType type) { lock (Calls) Calls.Add("long " + type); HandOnTo?.OnButtonLongPressed(type); }
            public void OnButtonUp(ButtonType type) { lock (Calls) Calls.Add("up " + type); HandOnTo?.OnButtonUp(type); }
        }

        /// <summary>The file where the stand-in writes what the display shows, one row of '#' and '.' a line.</summary>
        private static string[] DisplayRows()
        {
            // The path comes from SSI_STANDIN_DISPLAY_FILE, or a fixed name in the temp folder
            // when the variable is unset or empty; the file is read anew after each display
            // change, and ReadAllLines throws if it does not exist.
            var file = Environment.GetEnvironmentVariable("SSI_STANDIN_DISPLAY_FILE");
            if (string.IsNullOrEmpty(file))
                file = Path.Combine(Path.GetTempPath(), "ssi-standin-display.txt");
            return File.ReadAllLines(file);
        }

        /// <summary>
        /// Diagonal stripes: dark where x + 2y is a multiple of 5, e.g. (0,0) and (1,2) are dark
        /// while (1,0) is light, so an image that is shifted, flipped or mirrored fails the
        /// comparison.
        /// </summary>
        private static bool Dark(int x, int y) => (x + 2 * y) % 5 == 0;

        /// <summary>A BMP file of width x height pixels, dark where <see cref="Dark"/> says.</summary>
        private static MemoryStream Bmp(int width, int height, short bits = 24, bool topDown = false, int compression = 0, int offset = 54)
        {
            // Each BMP row is padded to a multiple of 4 bytes: 13 pixels at 24 bits give 312 bits,
            // (312 + 31) & ~31 = 320, and 320 >> 3 = 40 bytes, one byte of padding after 39.
            int stride = ((width * bits + 31) & ~31) >> 3;
            // The buffer starts zeroed, so the header fields not written below, and the padding,
            // stay 0.
            var data = new byte[offset + stride * height];
            data[0] = (byte)'B';
            data[1] = (byte)'M';
            // Per the BMP format: total file size at byte 2, pixel data offset at 10, then a
            // 40-byte info header from byte 14 holding width, height, one plane, bits per pixel
            // and compression.
            BitConverter.GetBytes(data.Length).CopyTo(data, 2);
            BitConverter.GetBytes(offset).CopyTo(data, 10);
            BitConverter.GetBytes(40).CopyTo(data, 14);
            BitConverter.GetBytes(width).CopyTo(data, 18);
            // A negative height marks rows stored top to bottom; a positive one means the last
            // image row comes first.
            BitConverter.GetBytes(topDown ? -height : height).CopyTo(data, 22);
            BitConverter.GetBytes((short)1).CopyTo(data, 26);
            BitConverter.GetBytes(bits).CopyTo(data, 28);
            BitConverter.GetBytes(compression).CopyTo(data, 30);
            // Pixels are written only for 24 and 32 bits; at other depths the loop does not run
            // and the pixel area stays zero.
            for (int y = 0; bits >= 24 && y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    // For a bottom-up image row y sits at height - 1 - y; x * bits / 8 gives 3x
                    // bytes at 24 bits and 4x at 32 bits, where the fourth byte is left 0.
                    int i = offset + (topDown ? y : height - 1 - y) * stride + x * bits / 8;
                    // Blue, green and red get the same value, so each pixel is pure black or pure
                    // white.
                    data[i] = data[i + 1] = data[i + 2] = Dark(x, y) ? (byte)0 : (byte)255;
                }
            // The stream wraps the array from position 0, ready to be read as a whole file.
            return new MemoryStream(data);
        }

        /// <summary>
        /// Compares each pixel (x, y) of the pattern with the character at row startY + y, column
        /// startX + x; rows shorter than the region throw an index exception instead of failing the
        /// assertion.
        /// </summary>
        private static void AssertBitmapShown(string[] rows, int startX, int startY, int width, int height)
        {
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                    Assert.Equal(Dark(x, y) ? '#' : '.', rows[startY + y][startX + x]);
        }

        // RadioConfiguration

        [Fact]
        public void RadioConfigurationIsCreatedSetAndReadBack()
        {
            // One round trip through the radio: list the modes, create a Base configuration, set
            // it and read it back.
            var radio = TestDriver.ConnectedSensor().GetInterface<ISsiRadioConfigurationTS>();
            // The supported modes are compared in order, so a different order fails as well.
            Assert.Equal(new[] { RadioMode.Single, RadioMode.Base }, radio.ListSupportedRadioModes().ToArray());

            var configuration = radio.CreateRadioConfiguration(RadioMode.Base);
            configuration.Channel = 7;
            configuration.NetworkId = 42;
            radio.SetRadioConfiguration(configuration);

            var current = radio.GetRadioConfiguration();
            Assert.Equal(RadioMode.Base, current.Mode);
            Assert.Equal(7, current.Channel);
            Assert.Equal(42, current.NetworkId);
        }

        /// <summary>
        /// Channel 25 and network id 0 are each expected to fall outside the allowed range of their
        /// property.
        /// </summary>
        [Theory]
        [InlineData(true, 25)]
        [InlineData(false, 0)]
        public void RadioValueOutOfItsLimitsIsRefusedAndNeverSet(bool channel, int value)
        {
            var radio = TestDriver.ConnectedSensor().GetInterface<ISsiRadioConfigurationTS>();
            var configuration = radio.CreateRadioConfiguration(RadioMode.Single);
            // Read before anything is sent, so it can be compared after the refused configuration
            // is sent anyway.
            var before = radio.GetRadioConfiguration();

            // The setter itself refuses the value, before any call to the instrument.
            Assert.Throws<ArgumentOutOfRangeException>(() =>
            {
                if (channel) configuration.Channel = value;
                else configuration.NetworkId = value;
            });
            // The configuration is still sent; channel and network id must come back as they were
            // read before, so the refused value never reached the instrument.
            radio.SetRadioConfiguration(configuration);
            var after = radio.GetRadioConfiguration();
            Assert.Equal(before.Channel, after.Channel);
            Assert.Equal(before.NetworkId, after.NetworkId);
        }

        [Fact]
        public void SetRadioConfigurationRefusesWhatItCannotHandOn()
        {
            var radio = TestDriver.ConnectedSensor().GetInterface<ISsiRadioConfigurationTS>();
            // A null configuration is refused with ArgumentNullException, one made outside the
            // driver with ArgumentException.
            Assert.Throws<ArgumentNullException>(() => radio.SetRadioConfiguration(null));
            Assert.Throws<ArgumentException>(() => radio.SetRadioConfiguration(new ForeignRadioConfiguration()));
        }

        // DisplayBeta

        [Fact]
        public void DisplayShowsTextAndBitmapUntilCleared()
        {
            var display = TestDriver.ConnectedSensor().GetInterface<ISsiDisplayBeta>();
            // Both lists are compared in order.
            Assert.Equal(new[] { DisplayElementType.Text, DisplayElementType.Bitmap }, display.ListSupportedElementTypes().ToArray());
            Assert.Equal(new[] { ButtonType.TWIST, ButtonType.UP, ButtonType.DOWN, ButtonType.ENTER, ButtonType.SIDE },
                         display.ListSupportedButtonTypes().ToArray());

            // Elements come from CreateDisplayElement and are cast to the interface of the
            // requested type.
            var text = (IDisplayElementText)display.CreateDisplayElement(DisplayElementType.Text);
            text.Start = new Point(2, 1);
            text.Text = "HI";
            var bitmap = (IDisplayElementBitmap)display.CreateDisplayElement(DisplayElementType.Bitmap);
            bitmap.Start = new Point(20, 10);
            bitmap.Bitmap = Bmp(13, 16);
            // Start and Text read back exactly as set, before anything is drawn.
            Assert.Equal(new Point(2, 1), text.Start);
            Assert.Equal("HI", text.Text);

            // Both elements are drawn in a single call.
            display.UpdateDisplay(new IDisplayElement[] { text, bitmap });
            var rows = DisplayRows();
            // The text starts at row 1, so row 0 stays blank; Substring(2, 7) covers columns 2 to
            // 8, where at least one dark pixel of "HI" is expected.
            Assert.DoesNotContain('#', rows[0]);
            Assert.Contains('#', rows[1].Substring(2, 7));
            // The 13 x 16 bitmap at (20, 10) must appear pixel for pixel.
            AssertBitmapShown(rows, 20, 10, 13, 16);

            display.ClearDisplay();
            // After ClearDisplay no row holds any dark pixel.
            Assert.All(DisplayRows(), row => Assert.DoesNotContain('#', row));

            // The illumination reads back whatever was last set, both ways.
            display.SetIllumination(true);
            Assert.True(display.GetIllumination());
            display.SetIllumination(false);
            Assert.False(display.GetIllumination());
        }

        /// <summary>
        /// Maps the native button numbers 0 to 4 to the public ButtonType values in this order.
        /// </summary>
        [Theory]
        [InlineData(0, ButtonType.TWIST)]
        [InlineData(1, ButtonType.UP)]
        [InlineData(2, ButtonType.DOWN)]
        [InlineData(3, ButtonType.ENTER)]
        [InlineData(4, ButtonType.SIDE)]
        public void PressedButtonReachesTheListenerSet(int nativeButton, ButtonType button)
        {
            var sensor = TestDriver.ConnectedSensor();
            var display = sensor.GetInterface<ISsiDisplayBeta>();
            var recorder = new ButtonRecorder();
            display.SetButtonListener(recorder);

            // A long press must arrive as down, long and up, in that order, and nothing else.
            standin_pressButton(TestDriver.Native(sensor), nativeButton, true);
            Assert.Equal(new[] { "down " + button, "long " + button, "up " + button }, recorder.Calls);
            // The recorder does not hand buttons on, so the display stays unlit.
            Assert.False(display.GetIllumination());
        }

        [Fact]
        public void TheDefaultButtonListenerLightsTheDisplay()
        {
            var sensor = TestDriver.ConnectedSensor();
            var display = sensor.GetInterface<ISsiDisplayBeta>();
            var recorder = new ButtonRecorder();
            display.SetButtonListener(recorder);
            // Setting the default listener replaces the recorder, which then receives nothing.
            display.SetButtonListener(display.DefaultButtonListener);

            // A short twist press handled by the default listener turns the illumination on.
            standin_pressButton(TestDriver.Native(sensor), (int)Wrapper.ButtonTypeProxy.BT_Twist, false);
            Assert.Empty(recorder.Calls);
            Assert.True(display.GetIllumination());

            // An application listener that hands each button on to the default one.
            display.SetIllumination(false);
            // The chained recorder records, then forwards each callback to the default listener,
            // which lights the display again.
            display.SetButtonListener(new ButtonRecorder { HandOnTo = display.DefaultButtonListener });
            standin_pressButton(TestDriver.Native(sensor), (int)Wrapper.ButtonTypeProxy.BT_Up, true);
            Assert.True(display.GetIllumination());
        }

        /// <summary>A listener of the wrapper that overrides one callback only.</summary>
        private class ButtonUpListener : Wrapper.IButtonListenerProxy
        {
            /// <summary>
            /// A list of the button types passed to onButtonUp.
            /// </summary>
            public readonly List<Wrapper.ButtonTypeProxy> Ups = new List<Wrapper.ButtonTypeProxy>();
            /// <summary>
            /// Only onButtonUp is overridden; the other callbacks keep the base class behaviour.
            /// </summary>
            public override void onButtonUp(Wrapper.ButtonTypeProxy type) { Ups.Add(type); }
        }

        [Fact]
        public void AWrapperListenerGetsOnlyTheCallbacksItOverrides()
        {
            var sensor = TestDriver.ConnectedSensor();
            var display = sensor.GetInterface<ISsiDisplayBeta>();
            // Reads the private field _interfaceProxy by reflection to reach the wrapper proxy
            // behind the display; renaming that field makes GetField return null and the test
            // fail.
            var proxy = (Wrapper.ISsiDisplayBetaProxy)display.GetType()
                .GetField("_interfaceProxy", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(display);
            var listener = new ButtonUpListener();
            // Registers directly on the proxy, bypassing the public listener layer.
            proxy.setButtonListener(listener);

            standin_pressButton(TestDriver.Native(sensor), (int)Wrapper.ButtonTypeProxy.BT_Enter, true);
            // A long press produces down, long and up, yet only the one overridden callback
            // reaches the listener.
            Assert.Equal(new[] { Wrapper.ButtonTypeProxy.BT_Enter }, listener.Ups);
        }

        [Fact]
        public void TopDownBitmapOf32BitsIsShown()
        {
            var display = TestDriver.ConnectedSensor().GetInterface<ISsiDisplayBeta>();
            var bitmap = (IDisplayElementBitmap)display.CreateDisplayElement(DisplayElementType.Bitmap);
            bitmap.Start = new Point(3, 5);
            // A 12 x 12 image of 32 bits with rows stored top to bottom, a stride of 48 bytes.
            bitmap.Bitmap = Bmp(12, 12, 32, true);

            display.UpdateDisplay(new IDisplayElement[] { bitmap });
            AssertBitmapShown(DisplayRows(), 3, 5, 12, 12);
        }

        /// <summary>
        /// Each row sets one thing outside what is accepted: 8 bits, compression 1, a pixel offset
        /// of 58, a width of 200 or a height of 100.
        /// </summary>
        [Theory]
        [InlineData(8, 8, 8, 0, 54, typeof(ArgumentException))]
        [InlineData(8, 8, 24, 1, 54, typeof(ArgumentException))]
        [InlineData(8, 8, 24, 0, 58, typeof(ArgumentException))]
        [InlineData(200, 8, 24, 0, 54, typeof(ArgumentOutOfRangeException))]
        [InlineData(8, 100, 24, 0, 54, typeof(ArgumentOutOfRangeException))]
        public void BitmapOfAnotherFormatOrTooLargeIsRefused(int width, int height, short bits, int compression, int offset, Type refusal)
        {
            var display = TestDriver.ConnectedSensor().GetInterface<ISsiDisplayBeta>();
            var bitmap = (IDisplayElementBitmap)display.CreateDisplayElement(DisplayElementType.Bitmap);

            // ThrowsAny also accepts derived types; the next line pins the exact type of each row.
            var error = Assert.ThrowsAny<ArgumentException>(() => bitmap.Bitmap = Bmp(width, height, bits, false, compression, offset));
            Assert.IsType(refusal, error);
            // A refused image leaves the element without any bitmap.
            Assert.Null(bitmap.Bitmap);
        }

        [Fact]
        public void DisplayRefusesWhatItCannotHandOn()
        {
            var display = TestDriver.ConnectedSensor().GetInterface<ISsiDisplayBeta>();
            // Null elements or listener are refused with ArgumentNullException, and an element
            // made outside the driver with ArgumentException.
            Assert.Throws<ArgumentNullException>(() => display.UpdateDisplay(null));
            Assert.Throws<ArgumentException>(() => display.UpdateDisplay(new IDisplayElement[] { new ForeignDisplayElement() }));
            Assert.Throws<ArgumentNullException>(() => display.SetButtonListener(null));
        }

        [Fact]
        public void DisplayAndRadioNeedAConnectedSensor()
        {
            var sensor = TestDriver.ConnectedSensor();
            var display = sensor.GetInterface<ISsiDisplayBeta>();
            var radio = sensor.GetInterface<ISsiRadioConfigurationTS>();
            // Read while still connected, so the set call below has a real configuration to pass.
            var configuration = radio.GetRadioConfiguration();
            TestDriver.Disconnect(sensor);

            // Once disconnected, every display and radio call listed throws NotConnectedException.
            Assert.Throws<NotConnectedException>(() => display.ListSupportedElementTypes());
            Assert.Throws<NotConnectedException>(() => display.ListSupportedButtonTypes());
            Assert.Throws<NotConnectedException>(() => display.CreateDisplayElement(DisplayElementType.Text));
            Assert.Throws<NotConnectedException>(() => display.UpdateDisplay(new IDisplayElement[0]));
            Assert.Throws<NotConnectedException>(() => display.ClearDisplay());
            Assert.Throws<NotConnectedException>(() => display.GetIllumination());
            Assert.Throws<NotConnectedException>(() => display.SetIllumination(true));
            Assert.Throws<NotConnectedException>(() => radio.ListSupportedRadioModes());
            Assert.Throws<NotConnectedException>(() => radio.CreateRadioConfiguration(RadioMode.Single));
            Assert.Throws<NotConnectedException>(() => radio.GetRadioConfiguration());
            Assert.Throws<NotConnectedException>(() => radio.SetRadioConfiguration(configuration));
        }

        // Vision and Scanner

        private static void HandedOutOverItsNativeInterface<T>(SsiInterfaceTypeProxy nativeInterface) where T : class
        {
            // Fetches T from one sensor, then switches the native interface off on a second
            // sensor, where IsSupported must be false and GetInterface must return null.
            Assert.NotNull(TestDriver.ConnectedSensor().GetInterface<T>());

            var lacking = TestDriver.ConnectedSensor();
            standin_setSupported(TestDriver.Native(lacking), (int)nativeInterface, false);
            Assert.False(lacking.IsSupported<T>());
            Assert.Null(lacking.GetInterface<T>());
        }

        [Fact]
        public void VisionIsHandedOutOverItsNativeInterface() =>
            HandedOutOverItsNativeInterface<ISsiVision>(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_VISION);

        [Fact]
        public void ScannerIsHandedOutOverItsNativeInterface() =>
            HandedOutOverItsNativeInterface<ISsiScanner>(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_SCAN);
    }
}
