/* Stand-in for WampServer's wampmanager.exe: a native process of that name that stays running until it is killed. */
#include <unistd.h>

int main(void)
{
    for (;;)
        pause();
}
