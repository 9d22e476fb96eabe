/*
 * Tracks a regenerating counter that gains one unit per interval seconds of server time, up to
 * maxNum, measured from a server timestamp. RefheshSurplusTime applies the whole intervals that
 * have passed and moves lastResetTime forward by exactly those intervals, so partial time carries
 * over. It returns the seconds left until the next unit. The currentEnergy getter and setter both
 * refresh first, so reads include accrued units.
 */
using System;

public class Countdown
{
    public double interval;
    private int currentNum;
    public int maxNum;

    public DateTime lastResetTime;

    public Countdown(double interval, long lastStamp, int maxNum, int currentNum)
    {
        this.interval = interval;

        this.maxNum = maxNum;
        this.currentNum = currentNum;
        this.lastResetTime = ServerTimerTool.Java2CSTime(lastStamp);
    }

    public void ResetData(double interval, double lasttime, int maxNum, int currentNum)
    {
        this.interval = interval;
        this.maxNum = maxNum;
        this.currentNum = currentNum;
        this.lastResetTime = ServerTimerTool.Java2CSTime((long)lasttime);
    }

    public double RefheshSurplusTime(out int addnum)
    {
        if (currentNum >= maxNum)
        {
            //full
            addnum = 0;
            return 0;
        }
        // Example: interval 60, current 2, max 5, 150 s elapsed: addnum is 2, current becomes 4,
        // lastResetTime moves 120 s, and 60*3-150 = 30 s is returned.
        long timeSpan = (ServerTimerTool.ServerTime.Ticks - lastResetTime.Ticks) / 10000;	// 1 tick == 100ns, 1ms == 10^4 ticks

        double span = timeSpan / 1000.0; //转秒
        if (span >= interval)
        {
            addnum = (int)(span / interval); // 应该增加得数量
            if (currentNum + addnum >= maxNum)
            {
                //full
                addnum = maxNum - currentNum;
                // Once full, lastResetTime stays where it is; the setter and ResetCurrentAndMax
                // restart it when the count drops below max.
                currentNum = maxNum;
                return 0;
            }
            else
            {
                currentNum += addnum;
                lastResetTime = lastResetTime.AddSeconds(interval * addnum);
                return interval * (addnum + 1) - span;
            }
        }
        else
        {
            //还不应该增加
            addnum = 0;
            return interval - span;
        }
    }

    public int currentEnergy
    {
        set
        {
            int addnum;
            RefheshSurplusTime(out addnum);
            if (value < maxNum && currentNum >= maxNum)
            {
                lastResetTime = ServerTimerTool.ServerTime;
            }
            currentNum = value;
        }
        get
        {
            int addnum;
            RefheshSurplusTime(out addnum);
            return currentNum;
        }
    }

    public void ResetCurrentAndMax(int currentNum, int maxNum)
    {
        // Dropping from full to below max restarts the regeneration clock at the current server
        // time.
        if (currentNum < maxNum && this.currentNum >= this.maxNum)
        {
            lastResetTime = ServerTimerTool.ServerTime;
        }
        this.currentNum = currentNum;
        this.maxNum = maxNum;
    }
}
