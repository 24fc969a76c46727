/*
 * Domain service for the NFCe record. The same repository backs both the inherited ServiceBase
 * CRUD and the Get and UpdateNfce calls, which forward unchanged. The tests save a number, series
 * and printer, then expect them back from Get.
 */
using LansaRen.Domain.Entities;
using LansaRen.Domain.Interfaces.Repositories;
using LansaRen.Domain.Interfaces.Service;

namespace LansaRen.Domain.Services
{
    public class NFCeService : ServiceBase<NFCe>, INfceServices
    {
        private readonly INfceRepository _nfceRepository;

        public NFCeService(INfceRepository nfceRepository)
            : base(nfceRepository)
        {
            _nfceRepository = nfceRepository;
        }

        public NFCe Get()
        {
            return _nfceRepository.Get();
        }

        public void UpdateNfce(NFCe nFCe)
        {
            _nfceRepository.UpdateNfce(nFCe);
        }
    }
}
