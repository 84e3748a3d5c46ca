using GarvaNor;

namespace LantaNo
{
}
