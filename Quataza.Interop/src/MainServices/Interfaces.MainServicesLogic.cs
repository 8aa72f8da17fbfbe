/*
 * Contract that returns every main service as a list, paired with a MainServiceStatus in one
 * WResponse.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Quataza.Model;
using Quataza.Models.Entities;
using Quataza.Models.Enums;

namespace Quataza.Interop.MainServices
{
    public interface IMainServicesLogic
    {
        Task<WResponse<MainServiceStatus, List<MainService>>> GetAllServices();
    }
}
