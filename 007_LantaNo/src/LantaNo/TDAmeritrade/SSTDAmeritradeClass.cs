using System;
using System.Net.Http;
using System.Windows.Forms;
using Microsoft.Toolkit.Forms.UI.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using LantaNo.TDAmeritrade;
using GarvaNor;
using csmscl;
using LantaNo.InteractiveBrokers;
using GF.Api;
using GF.Api.Values;
using GF.Api.Impl;
using GF.Api.Utilz;
using WebSocketSharp;

namespace LantaNo.TDAmeritrade {
  public partial class SSTDAmeritradeClass: ISSVenderInterface, IDisposable
        {
        }

  
}
