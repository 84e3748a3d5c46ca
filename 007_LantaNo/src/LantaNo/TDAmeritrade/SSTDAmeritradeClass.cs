using System;
using System.Net.Http;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using LantaNo.TDAmeritrade;
using GarvaNor;
using GF.Api;
using GF.Api.Impl;
using WebSocketSharp;

namespace LantaNo.TDAmeritrade {
  public partial class SSTDAmeritradeClass: Vendors.IVendorInterface, IDisposable
        {
        }

  
}
