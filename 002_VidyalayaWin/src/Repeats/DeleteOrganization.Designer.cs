
namespace VidyalayaWin
{
    partial class DeleteOrganization
    {
        private const int Del_hostel = 10;
        private const int Del_busroute = 11;
        private const int Del_pickupPoint = 12;
    }
}
