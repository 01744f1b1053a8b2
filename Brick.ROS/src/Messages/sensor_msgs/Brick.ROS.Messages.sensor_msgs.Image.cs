/*
 * Builds an image message from a signal image, taking its size and pixel bytes and its encoding
 * name from SignalHandler.
 */
using Brick;
using System.Runtime.CompilerServices;
using System.Text;
using Newtonsoft.Json;

namespace Brick.ROS.Messages.sensor_msgs
{
	public class Image : StampedMessage
	{
		public uint height;
		public uint width;
		public string encoding;
		public byte is_bigendian;
		public uint step;
		public byte[] data;
		
		public Image(Brick.Signal.Image image)
		{
			header = new std_msgs.Header();

			height = (uint) image.Height;
			width = (uint) image.Width;
			encoding = SignalHandler.GetEncodingString(image.Encoding);
			// Zero marks the pixel data as not big-endian.
			is_bigendian = 0;
			// A row is width times bytes per pixel: 2 for Mono16, 3 for RGB24.
			step = (uint) image.Width * image.BytesPerPixel;
			data = image.Data;
		}
		
		public override string Name => "sensor_msgs/Image";
	}
}
