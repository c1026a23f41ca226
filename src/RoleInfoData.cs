/*
 * Holds a player's battle statistics: rank, preferred arm, war counts with wins and defeats, kills
 * and deaths for arms 1 to 5, and per-mode numbers. Every field starts at -1 as an unset value.
 * GetRoleBaseInfo logs a selection of fields from a server response and builds a new record from
 * it, copying the values one by one.
 */
using UnityEngine;

public class RoleInfoData
{
    public int ErrNO = -1;
    public int rank_of = -1;
    public int arm = -1;
    public int ranking = -1;
    /// <summary>
    /// create_time and war_time are longs, while the other stats are ints.
    /// </summary>
    public long create_time = -1;
    public long war_time = -1;
    public int war_number = -1;
    public int win_number = -1;
    public int defeat_number = -1;
    public int optimal_war = -1;
    public int good_mode = -1;
    public int good_soldiers = -1;
    /// <summary>
    /// Kill and death counts come in pairs, one pair for each arm ID from 1 to 5.
    /// </summary>
    public int arm1_kill = -1;
    public int arm1_death = -1;
    public int arm2_kill = -1;
    public int arm2_death = -1;
    public int arm3_kill = -1;
    public int arm3_death = -1;
    public int arm4_kill = -1;
    public int arm4_death = -1;
    public int arm5_kill = -1;
    public int arm5_death = -1;
    public int capture_the_flag = -1;
    public int blasting = -1;
    public int supply = -1;
	public int defend = -1;

    public static RoleInfoData GetRoleBaseInfo(com.obsarix.proto.RoleInfoResp roleinfo)
    {

        // These log lines show the raw values before any change, so the rank logged here can
        // differ from the one stored.
        Debug.Log("RoleInfoData");
        Debug.Log("rank_of = " + roleinfo.rank_of);
        Debug.Log("arm = " + roleinfo.arm);
        Debug.Log("ranking = " + roleinfo.ranking);
        Debug.Log("create_time = " + roleinfo.create_time);
        Debug.Log("war_time = " + roleinfo.war_time);
        Debug.Log("war_number = " + roleinfo.war_number);
        Debug.Log("win_number = " + roleinfo.win_number);
        Debug.Log("defeat_number = " + roleinfo.defeat_number);
        Debug.Log("optimal_war = " + roleinfo.optimal_war);
        Debug.Log("good_mode = " + roleinfo.good_mode);
        Debug.Log("good_soldiers = " + roleinfo.good_soldiers);
        Debug.Log("arm1_kill = " + roleinfo.arm1_kill);
        Debug.Log("arm1_death = " + roleinfo.arm1_death);
        Debug.Log("blasting = " + roleinfo.blasting);
        Debug.Log("supply = " + roleinfo.supply);

        RoleInfoData data = new RoleInfoData();
        data.rank_of = roleinfo.rank_of;
        // rank_of is clamped into 1 to 20, so 0 becomes 1 and 35 becomes 20; the next log line
        // shows the clamped value.
        data.rank_of = Mathf.Clamp(data.rank_of, 1, 20);
        Debug.Log("rank_of = " + data.rank_of);
        data.arm = roleinfo.arm;
        data.ranking = roleinfo.ranking;
        data.create_time = roleinfo.create_time;
        data.war_time = roleinfo.war_time;
        data.war_number = roleinfo.war_number;
        data.win_number = roleinfo.win_number;
        data.defeat_number = roleinfo.defeat_number;
        data.optimal_war = roleinfo.optimal_war;
        data.good_mode = roleinfo.good_mode;
        data.good_soldiers = roleinfo.good_soldiers;
        data.arm1_kill = roleinfo.arm1_kill;
        data.arm1_death = roleinfo.arm1_death;
        data.arm2_kill = roleinfo.arm2_kill;
        data.arm2_death = roleinfo.arm2_death;
        data.arm3_kill = roleinfo.arm3_kill;
        data.arm3_death = roleinfo.arm3_death;
        data.arm4_kill = roleinfo.arm4_kill;
        data.arm4_death = roleinfo.arm4_death;
        data.arm5_kill = roleinfo.arm5_kill;
        data.arm5_death = roleinfo.arm5_death;
        data.capture_the_flag = roleinfo.capture_the_flag;
        data.blasting = roleinfo.blasting;
        data.supply = roleinfo.supply;

        return data;
    }
}
