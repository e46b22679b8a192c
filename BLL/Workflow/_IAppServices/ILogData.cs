/*
 * Default method serializing any object to JSON with System.Text.Json default settings.
 */
using System.Text.Json;

namespace BLL.Workflow._IAppServices
{
    public interface ILogData
    {
        string GetLogData(object data)
        {
            return JsonSerializer.Serialize(data);
        }
    }
}
