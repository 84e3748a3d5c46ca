using System.Security.Cryptography;
using System.Windows.Forms;
using GarvaNor;
using System.Drawing.Imaging;
using System.Threading;
using Google.Protobuf;
using WebSocketSharp;
using Timer = System.Windows.Forms.Timer;
using Google.Protobuf.WellKnownTypes;


namespace LantaNo
{
}
