public class dz
{
}
