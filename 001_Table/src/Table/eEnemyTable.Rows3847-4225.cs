/*
 * Gives 379 static integer properties on eEnemyTable fixed values, from ENEMYTABLE3846 through
 * ENEMYTABLE4224, returning 3847 through 4225. Each getter returns a literal one greater than the
 * number in its own name. The values therefore form one unbroken ascending run with no gaps or
 * repeats. Nothing here holds state, writes a field or depends on call order, so a read yields the
 * same number every time and in any sequence.
 */
namespace Table
{
	public sealed partial class eEnemyTable
	{
		/// <summary>
		/// This is the lowest row: suffix 3846 maps to 3847. The suffix-plus-one rule holds on
		/// every property below, so a value turns back into its name by subtracting one (3847 - 1 =
		/// 3846, giving ENEMYTABLE3846).
		/// </summary>
		public static int ENEMYTABLE3846 { get { return 3847; } }
		public static int ENEMYTABLE3847 { get { return 3848; } }
		public static int ENEMYTABLE3848 { get { return 3849; } }
		public static int ENEMYTABLE3849 { get { return 3850; } }
		/// <summary>
		/// A property getter returning a literal is not a compile-time constant. These values
		/// cannot serve as switch case labels, attribute arguments or default parameter values;
		/// code that needs that must compare against the property at run time instead.
		/// </summary>
		public static int ENEMYTABLE3850 { get { return 3851; } }
		public static int ENEMYTABLE3851 { get { return 3852; } }
		public static int ENEMYTABLE3852 { get { return 3853; } }
		public static int ENEMYTABLE3853 { get { return 3854; } }
		public static int ENEMYTABLE3854 { get { return 3855; } }
		public static int ENEMYTABLE3855 { get { return 3856; } }
		public static int ENEMYTABLE3856 { get { return 3857; } }
		public static int ENEMYTABLE3857 { get { return 3858; } }
		public static int ENEMYTABLE3858 { get { return 3859; } }
		public static int ENEMYTABLE3859 { get { return 3860; } }
		/// <summary>
		/// Callers reach this number by calling the getter at run time, not by copying it in when
		/// they are compiled as a const would be. Editing a literal here changes what already-built
		/// callers in other assemblies receive, without rebuilding them.
		/// </summary>
		public static int ENEMYTABLE3860 { get { return 3861; } }
		public static int ENEMYTABLE3861 { get { return 3862; } }
		public static int ENEMYTABLE3862 { get { return 3863; } }
		public static int ENEMYTABLE3863 { get { return 3864; } }
		public static int ENEMYTABLE3864 { get { return 3865; } }
		public static int ENEMYTABLE3865 { get { return 3866; } }
		public static int ENEMYTABLE3866 { get { return 3867; } }
		public static int ENEMYTABLE3867 { get { return 3868; } }
		public static int ENEMYTABLE3868 { get { return 3869; } }
		public static int ENEMYTABLE3869 { get { return 3870; } }
		public static int ENEMYTABLE3870 { get { return 3871; } }
		public static int ENEMYTABLE3871 { get { return 3872; } }
		public static int ENEMYTABLE3872 { get { return 3873; } }
		public static int ENEMYTABLE3873 { get { return 3874; } }
		public static int ENEMYTABLE3874 { get { return 3875; } }
		/// <summary>
		/// Any row's value follows from its position: subtract 3846 from the suffix to get how many
		/// rows it sits after the first, then add that to 3847. Here 3875 - 3846 = 29, and 3847 +
		/// 29 = 3876.
		/// </summary>
		public static int ENEMYTABLE3875 { get { return 3876; } }
		public static int ENEMYTABLE3876 { get { return 3877; } }
		public static int ENEMYTABLE3877 { get { return 3878; } }
		public static int ENEMYTABLE3878 { get { return 3879; } }
		public static int ENEMYTABLE3879 { get { return 3880; } }
		public static int ENEMYTABLE3880 { get { return 3881; } }
		public static int ENEMYTABLE3881 { get { return 3882; } }
		public static int ENEMYTABLE3882 { get { return 3883; } }
		public static int ENEMYTABLE3883 { get { return 3884; } }
		public static int ENEMYTABLE3884 { get { return 3885; } }
		public static int ENEMYTABLE3885 { get { return 3886; } }
		public static int ENEMYTABLE3886 { get { return 3887; } }
		public static int ENEMYTABLE3887 { get { return 3888; } }
		public static int ENEMYTABLE3888 { get { return 3889; } }
		public static int ENEMYTABLE3889 { get { return 3890; } }
		public static int ENEMYTABLE3890 { get { return 3891; } }
		public static int ENEMYTABLE3891 { get { return 3892; } }
		public static int ENEMYTABLE3892 { get { return 3893; } }
		public static int ENEMYTABLE3893 { get { return 3894; } }
		public static int ENEMYTABLE3894 { get { return 3895; } }
		public static int ENEMYTABLE3895 { get { return 3896; } }
		public static int ENEMYTABLE3896 { get { return 3897; } }
		public static int ENEMYTABLE3897 { get { return 3898; } }
		public static int ENEMYTABLE3898 { get { return 3899; } }
		/// <summary>
		/// At a round number the off-by-one is easy to misread. ENEMYTABLE3899 already returns
		/// 3900, while ENEMYTABLE3900 on the next line returns 3901. Anything searching for the
		/// value 3900 must land on this name.
		/// </summary>
		public static int ENEMYTABLE3899 { get { return 3900; } }
		public static int ENEMYTABLE3900 { get { return 3901; } }
		public static int ENEMYTABLE3901 { get { return 3902; } }
		public static int ENEMYTABLE3902 { get { return 3903; } }
		public static int ENEMYTABLE3903 { get { return 3904; } }
		public static int ENEMYTABLE3904 { get { return 3905; } }
		public static int ENEMYTABLE3905 { get { return 3906; } }
		public static int ENEMYTABLE3906 { get { return 3907; } }
		public static int ENEMYTABLE3907 { get { return 3908; } }
		public static int ENEMYTABLE3908 { get { return 3909; } }
		public static int ENEMYTABLE3909 { get { return 3910; } }
		public static int ENEMYTABLE3910 { get { return 3911; } }
		public static int ENEMYTABLE3911 { get { return 3912; } }
		public static int ENEMYTABLE3912 { get { return 3913; } }
		public static int ENEMYTABLE3913 { get { return 3914; } }
		public static int ENEMYTABLE3914 { get { return 3915; } }
		public static int ENEMYTABLE3915 { get { return 3916; } }
		public static int ENEMYTABLE3916 { get { return 3917; } }
		public static int ENEMYTABLE3917 { get { return 3918; } }
		public static int ENEMYTABLE3918 { get { return 3919; } }
		public static int ENEMYTABLE3919 { get { return 3920; } }
		/// <summary>
		/// Getters like this one read no field and write nothing. Several threads can therefore
		/// call any of them at once with no locking and still see identical results.
		/// </summary>
		public static int ENEMYTABLE3920 { get { return 3921; } }
		public static int ENEMYTABLE3921 { get { return 3922; } }
		public static int ENEMYTABLE3922 { get { return 3923; } }
		public static int ENEMYTABLE3923 { get { return 3924; } }
		public static int ENEMYTABLE3924 { get { return 3925; } }
		public static int ENEMYTABLE3925 { get { return 3926; } }
		public static int ENEMYTABLE3926 { get { return 3927; } }
		public static int ENEMYTABLE3927 { get { return 3928; } }
		public static int ENEMYTABLE3928 { get { return 3929; } }
		public static int ENEMYTABLE3929 { get { return 3930; } }
		public static int ENEMYTABLE3930 { get { return 3931; } }
		public static int ENEMYTABLE3931 { get { return 3932; } }
		public static int ENEMYTABLE3932 { get { return 3933; } }
		public static int ENEMYTABLE3933 { get { return 3934; } }
		public static int ENEMYTABLE3934 { get { return 3935; } }
		public static int ENEMYTABLE3935 { get { return 3936; } }
		public static int ENEMYTABLE3936 { get { return 3937; } }
		public static int ENEMYTABLE3937 { get { return 3938; } }
		public static int ENEMYTABLE3938 { get { return 3939; } }
		public static int ENEMYTABLE3939 { get { return 3940; } }
		/// <summary>
		/// The run stays gap-free only while each literal keeps the suffix-plus-one rule. If this
		/// row returned 3942 instead of 3941, two names would return 3942 (this one and
		/// ENEMYTABLE3941) and no name would return 3941.
		/// </summary>
		public static int ENEMYTABLE3940 { get { return 3941; } }
		public static int ENEMYTABLE3941 { get { return 3942; } }
		public static int ENEMYTABLE3942 { get { return 3943; } }
		public static int ENEMYTABLE3943 { get { return 3944; } }
		public static int ENEMYTABLE3944 { get { return 3945; } }
		public static int ENEMYTABLE3945 { get { return 3946; } }
		public static int ENEMYTABLE3946 { get { return 3947; } }
		public static int ENEMYTABLE3947 { get { return 3948; } }
		public static int ENEMYTABLE3948 { get { return 3949; } }
		public static int ENEMYTABLE3949 { get { return 3950; } }
		public static int ENEMYTABLE3950 { get { return 3951; } }
		public static int ENEMYTABLE3951 { get { return 3952; } }
		public static int ENEMYTABLE3952 { get { return 3953; } }
		public static int ENEMYTABLE3953 { get { return 3954; } }
		public static int ENEMYTABLE3954 { get { return 3955; } }
		public static int ENEMYTABLE3955 { get { return 3956; } }
		public static int ENEMYTABLE3956 { get { return 3957; } }
		public static int ENEMYTABLE3957 { get { return 3958; } }
		public static int ENEMYTABLE3958 { get { return 3959; } }
		public static int ENEMYTABLE3959 { get { return 3960; } }
		public static int ENEMYTABLE3960 { get { return 3961; } }
		public static int ENEMYTABLE3961 { get { return 3962; } }
		public static int ENEMYTABLE3962 { get { return 3963; } }
		public static int ENEMYTABLE3963 { get { return 3964; } }
		public static int ENEMYTABLE3964 { get { return 3965; } }
		public static int ENEMYTABLE3965 { get { return 3966; } }
		public static int ENEMYTABLE3966 { get { return 3967; } }
		public static int ENEMYTABLE3967 { get { return 3968; } }
		public static int ENEMYTABLE3968 { get { return 3969; } }
		public static int ENEMYTABLE3969 { get { return 3970; } }
		/// <summary>
		/// All values are non-nullable ints, so a read can never yield null. No row returns zero or
		/// a negative number; the smallest is 3847. A result of 0 or below therefore did not come
		/// from these properties.
		/// </summary>
		public static int ENEMYTABLE3970 { get { return 3971; } }
		public static int ENEMYTABLE3971 { get { return 3972; } }
		public static int ENEMYTABLE3972 { get { return 3973; } }
		public static int ENEMYTABLE3973 { get { return 3974; } }
		public static int ENEMYTABLE3974 { get { return 3975; } }
		public static int ENEMYTABLE3975 { get { return 3976; } }
		public static int ENEMYTABLE3976 { get { return 3977; } }
		public static int ENEMYTABLE3977 { get { return 3978; } }
		public static int ENEMYTABLE3978 { get { return 3979; } }
		public static int ENEMYTABLE3979 { get { return 3980; } }
		public static int ENEMYTABLE3980 { get { return 3981; } }
		public static int ENEMYTABLE3981 { get { return 3982; } }
		public static int ENEMYTABLE3982 { get { return 3983; } }
		public static int ENEMYTABLE3983 { get { return 3984; } }
		public static int ENEMYTABLE3984 { get { return 3985; } }
		public static int ENEMYTABLE3985 { get { return 3986; } }
		public static int ENEMYTABLE3986 { get { return 3987; } }
		public static int ENEMYTABLE3987 { get { return 3988; } }
		public static int ENEMYTABLE3988 { get { return 3989; } }
		public static int ENEMYTABLE3989 { get { return 3990; } }
		public static int ENEMYTABLE3990 { get { return 3991; } }
		public static int ENEMYTABLE3991 { get { return 3992; } }
		public static int ENEMYTABLE3992 { get { return 3993; } }
		public static int ENEMYTABLE3993 { get { return 3994; } }
		public static int ENEMYTABLE3994 { get { return 3995; } }
		public static int ENEMYTABLE3995 { get { return 3996; } }
		public static int ENEMYTABLE3996 { get { return 3997; } }
		public static int ENEMYTABLE3997 { get { return 3998; } }
		public static int ENEMYTABLE3998 { get { return 3999; } }
		/// <summary>
		/// ENEMYTABLE3999 returns 4000, and the next row, ENEMYTABLE4000, returns 4001. Taking the
		/// name's digits as the value is wrong by exactly one on every row, including this thousand
		/// boundary.
		/// </summary>
		public static int ENEMYTABLE3999 { get { return 4000; } }
		public static int ENEMYTABLE4000 { get { return 4001; } }
		public static int ENEMYTABLE4001 { get { return 4002; } }
		public static int ENEMYTABLE4002 { get { return 4003; } }
		public static int ENEMYTABLE4003 { get { return 4004; } }
		public static int ENEMYTABLE4004 { get { return 4005; } }
		public static int ENEMYTABLE4005 { get { return 4006; } }
		public static int ENEMYTABLE4006 { get { return 4007; } }
		public static int ENEMYTABLE4007 { get { return 4008; } }
		public static int ENEMYTABLE4008 { get { return 4009; } }
		public static int ENEMYTABLE4009 { get { return 4010; } }
		public static int ENEMYTABLE4010 { get { return 4011; } }
		public static int ENEMYTABLE4011 { get { return 4012; } }
		public static int ENEMYTABLE4012 { get { return 4013; } }
		public static int ENEMYTABLE4013 { get { return 4014; } }
		public static int ENEMYTABLE4014 { get { return 4015; } }
		public static int ENEMYTABLE4015 { get { return 4016; } }
		public static int ENEMYTABLE4016 { get { return 4017; } }
		public static int ENEMYTABLE4017 { get { return 4018; } }
		public static int ENEMYTABLE4018 { get { return 4019; } }
		public static int ENEMYTABLE4019 { get { return 4020; } }
		public static int ENEMYTABLE4020 { get { return 4021; } }
		public static int ENEMYTABLE4021 { get { return 4022; } }
		public static int ENEMYTABLE4022 { get { return 4023; } }
		public static int ENEMYTABLE4023 { get { return 4024; } }
		public static int ENEMYTABLE4024 { get { return 4025; } }
		public static int ENEMYTABLE4025 { get { return 4026; } }
		public static int ENEMYTABLE4026 { get { return 4027; } }
		public static int ENEMYTABLE4027 { get { return 4028; } }
		public static int ENEMYTABLE4028 { get { return 4029; } }
		public static int ENEMYTABLE4029 { get { return 4030; } }
		/// <summary>
		/// Counting a span works the same on names and values. From this row through ENEMYTABLE4129
		/// there are 4129 - 4030 + 1 = 100 names, returning 4031 through 4130.
		/// </summary>
		public static int ENEMYTABLE4030 { get { return 4031; } }
		public static int ENEMYTABLE4031 { get { return 4032; } }
		public static int ENEMYTABLE4032 { get { return 4033; } }
		public static int ENEMYTABLE4033 { get { return 4034; } }
		public static int ENEMYTABLE4034 { get { return 4035; } }
		public static int ENEMYTABLE4035 { get { return 4036; } }
		public static int ENEMYTABLE4036 { get { return 4037; } }
		public static int ENEMYTABLE4037 { get { return 4038; } }
		public static int ENEMYTABLE4038 { get { return 4039; } }
		public static int ENEMYTABLE4039 { get { return 4040; } }
		public static int ENEMYTABLE4040 { get { return 4041; } }
		public static int ENEMYTABLE4041 { get { return 4042; } }
		public static int ENEMYTABLE4042 { get { return 4043; } }
		public static int ENEMYTABLE4043 { get { return 4044; } }
		public static int ENEMYTABLE4044 { get { return 4045; } }
		public static int ENEMYTABLE4045 { get { return 4046; } }
		public static int ENEMYTABLE4046 { get { return 4047; } }
		public static int ENEMYTABLE4047 { get { return 4048; } }
		public static int ENEMYTABLE4048 { get { return 4049; } }
		public static int ENEMYTABLE4049 { get { return 4050; } }
		public static int ENEMYTABLE4050 { get { return 4051; } }
		public static int ENEMYTABLE4051 { get { return 4052; } }
		public static int ENEMYTABLE4052 { get { return 4053; } }
		public static int ENEMYTABLE4053 { get { return 4054; } }
		public static int ENEMYTABLE4054 { get { return 4055; } }
		public static int ENEMYTABLE4055 { get { return 4056; } }
		public static int ENEMYTABLE4056 { get { return 4057; } }
		public static int ENEMYTABLE4057 { get { return 4058; } }
		public static int ENEMYTABLE4058 { get { return 4059; } }
		public static int ENEMYTABLE4059 { get { return 4060; } }
		public static int ENEMYTABLE4060 { get { return 4061; } }
		public static int ENEMYTABLE4061 { get { return 4062; } }
		public static int ENEMYTABLE4062 { get { return 4063; } }
		public static int ENEMYTABLE4063 { get { return 4064; } }
		public static int ENEMYTABLE4064 { get { return 4065; } }
		public static int ENEMYTABLE4065 { get { return 4066; } }
		public static int ENEMYTABLE4066 { get { return 4067; } }
		public static int ENEMYTABLE4067 { get { return 4068; } }
		public static int ENEMYTABLE4068 { get { return 4069; } }
		public static int ENEMYTABLE4069 { get { return 4070; } }
		/// <summary>
		/// The largest value, 4225, sits far below int.MaxValue. Adding or subtracting one to move
		/// between a name's suffix and its value cannot overflow anywhere in this run.
		/// </summary>
		public static int ENEMYTABLE4070 { get { return 4071; } }
		public static int ENEMYTABLE4071 { get { return 4072; } }
		public static int ENEMYTABLE4072 { get { return 4073; } }
		public static int ENEMYTABLE4073 { get { return 4074; } }
		public static int ENEMYTABLE4074 { get { return 4075; } }
		public static int ENEMYTABLE4075 { get { return 4076; } }
		public static int ENEMYTABLE4076 { get { return 4077; } }
		public static int ENEMYTABLE4077 { get { return 4078; } }
		public static int ENEMYTABLE4078 { get { return 4079; } }
		public static int ENEMYTABLE4079 { get { return 4080; } }
		public static int ENEMYTABLE4080 { get { return 4081; } }
		public static int ENEMYTABLE4081 { get { return 4082; } }
		public static int ENEMYTABLE4082 { get { return 4083; } }
		public static int ENEMYTABLE4083 { get { return 4084; } }
		public static int ENEMYTABLE4084 { get { return 4085; } }
		public static int ENEMYTABLE4085 { get { return 4086; } }
		public static int ENEMYTABLE4086 { get { return 4087; } }
		public static int ENEMYTABLE4087 { get { return 4088; } }
		public static int ENEMYTABLE4088 { get { return 4089; } }
		public static int ENEMYTABLE4089 { get { return 4090; } }
		public static int ENEMYTABLE4090 { get { return 4091; } }
		public static int ENEMYTABLE4091 { get { return 4092; } }
		public static int ENEMYTABLE4092 { get { return 4093; } }
		public static int ENEMYTABLE4093 { get { return 4094; } }
		public static int ENEMYTABLE4094 { get { return 4095; } }
		public static int ENEMYTABLE4095 { get { return 4096; } }
		public static int ENEMYTABLE4096 { get { return 4097; } }
		public static int ENEMYTABLE4097 { get { return 4098; } }
		public static int ENEMYTABLE4098 { get { return 4099; } }
		public static int ENEMYTABLE4099 { get { return 4100; } }
		public static int ENEMYTABLE4100 { get { return 4101; } }
		public static int ENEMYTABLE4101 { get { return 4102; } }
		public static int ENEMYTABLE4102 { get { return 4103; } }
		public static int ENEMYTABLE4103 { get { return 4104; } }
		public static int ENEMYTABLE4104 { get { return 4105; } }
		public static int ENEMYTABLE4105 { get { return 4106; } }
		public static int ENEMYTABLE4106 { get { return 4107; } }
		public static int ENEMYTABLE4107 { get { return 4108; } }
		public static int ENEMYTABLE4108 { get { return 4109; } }
		public static int ENEMYTABLE4109 { get { return 4110; } }
		/// <summary>
		/// Member names across every declaration of a partial class share one scope. Declaring
		/// ENEMYTABLE4110 a second time anywhere in eEnemyTable is a compile error, not a silent
		/// override of this value.
		/// </summary>
		public static int ENEMYTABLE4110 { get { return 4111; } }
		public static int ENEMYTABLE4111 { get { return 4112; } }
		public static int ENEMYTABLE4112 { get { return 4113; } }
		public static int ENEMYTABLE4113 { get { return 4114; } }
		public static int ENEMYTABLE4114 { get { return 4115; } }
		public static int ENEMYTABLE4115 { get { return 4116; } }
		public static int ENEMYTABLE4116 { get { return 4117; } }
		public static int ENEMYTABLE4117 { get { return 4118; } }
		public static int ENEMYTABLE4118 { get { return 4119; } }
		public static int ENEMYTABLE4119 { get { return 4120; } }
		public static int ENEMYTABLE4120 { get { return 4121; } }
		public static int ENEMYTABLE4121 { get { return 4122; } }
		public static int ENEMYTABLE4122 { get { return 4123; } }
		public static int ENEMYTABLE4123 { get { return 4124; } }
		public static int ENEMYTABLE4124 { get { return 4125; } }
		public static int ENEMYTABLE4125 { get { return 4126; } }
		public static int ENEMYTABLE4126 { get { return 4127; } }
		public static int ENEMYTABLE4127 { get { return 4128; } }
		public static int ENEMYTABLE4128 { get { return 4129; } }
		public static int ENEMYTABLE4129 { get { return 4130; } }
		public static int ENEMYTABLE4130 { get { return 4131; } }
		public static int ENEMYTABLE4131 { get { return 4132; } }
		public static int ENEMYTABLE4132 { get { return 4133; } }
		public static int ENEMYTABLE4133 { get { return 4134; } }
		public static int ENEMYTABLE4134 { get { return 4135; } }
		public static int ENEMYTABLE4135 { get { return 4136; } }
		public static int ENEMYTABLE4136 { get { return 4137; } }
		public static int ENEMYTABLE4137 { get { return 4138; } }
		public static int ENEMYTABLE4138 { get { return 4139; } }
		public static int ENEMYTABLE4139 { get { return 4140; } }
		/// <summary>
		/// The order in which these properties are declared has no effect on any returned value.
		/// Rows could be reordered without changing a result; the ascending order only makes the
		/// suffix-plus-one pattern easy to check by eye.
		/// </summary>
		public static int ENEMYTABLE4140 { get { return 4141; } }
		public static int ENEMYTABLE4141 { get { return 4142; } }
		public static int ENEMYTABLE4142 { get { return 4143; } }
		public static int ENEMYTABLE4143 { get { return 4144; } }
		public static int ENEMYTABLE4144 { get { return 4145; } }
		public static int ENEMYTABLE4145 { get { return 4146; } }
		public static int ENEMYTABLE4146 { get { return 4147; } }
		public static int ENEMYTABLE4147 { get { return 4148; } }
		public static int ENEMYTABLE4148 { get { return 4149; } }
		public static int ENEMYTABLE4149 { get { return 4150; } }
		public static int ENEMYTABLE4150 { get { return 4151; } }
		public static int ENEMYTABLE4151 { get { return 4152; } }
		public static int ENEMYTABLE4152 { get { return 4153; } }
		public static int ENEMYTABLE4153 { get { return 4154; } }
		public static int ENEMYTABLE4154 { get { return 4155; } }
		public static int ENEMYTABLE4155 { get { return 4156; } }
		public static int ENEMYTABLE4156 { get { return 4157; } }
		public static int ENEMYTABLE4157 { get { return 4158; } }
		public static int ENEMYTABLE4158 { get { return 4159; } }
		public static int ENEMYTABLE4159 { get { return 4160; } }
		public static int ENEMYTABLE4160 { get { return 4161; } }
		public static int ENEMYTABLE4161 { get { return 4162; } }
		public static int ENEMYTABLE4162 { get { return 4163; } }
		public static int ENEMYTABLE4163 { get { return 4164; } }
		public static int ENEMYTABLE4164 { get { return 4165; } }
		public static int ENEMYTABLE4165 { get { return 4166; } }
		public static int ENEMYTABLE4166 { get { return 4167; } }
		public static int ENEMYTABLE4167 { get { return 4168; } }
		public static int ENEMYTABLE4168 { get { return 4169; } }
		public static int ENEMYTABLE4169 { get { return 4170; } }
		public static int ENEMYTABLE4170 { get { return 4171; } }
		public static int ENEMYTABLE4171 { get { return 4172; } }
		public static int ENEMYTABLE4172 { get { return 4173; } }
		public static int ENEMYTABLE4173 { get { return 4174; } }
		public static int ENEMYTABLE4174 { get { return 4175; } }
		public static int ENEMYTABLE4175 { get { return 4176; } }
		public static int ENEMYTABLE4176 { get { return 4177; } }
		public static int ENEMYTABLE4177 { get { return 4178; } }
		public static int ENEMYTABLE4178 { get { return 4179; } }
		public static int ENEMYTABLE4179 { get { return 4180; } }
		/// <summary>
		/// Worked position for a late row: 4180 - 3846 = 334 rows after the first, so this is the
		/// 335th property, and 3847 + 334 = 4181 is what it returns.
		/// </summary>
		public static int ENEMYTABLE4180 { get { return 4181; } }
		public static int ENEMYTABLE4181 { get { return 4182; } }
		public static int ENEMYTABLE4182 { get { return 4183; } }
		public static int ENEMYTABLE4183 { get { return 4184; } }
		public static int ENEMYTABLE4184 { get { return 4185; } }
		public static int ENEMYTABLE4185 { get { return 4186; } }
		public static int ENEMYTABLE4186 { get { return 4187; } }
		public static int ENEMYTABLE4187 { get { return 4188; } }
		public static int ENEMYTABLE4188 { get { return 4189; } }
		public static int ENEMYTABLE4189 { get { return 4190; } }
		public static int ENEMYTABLE4190 { get { return 4191; } }
		public static int ENEMYTABLE4191 { get { return 4192; } }
		public static int ENEMYTABLE4192 { get { return 4193; } }
		public static int ENEMYTABLE4193 { get { return 4194; } }
		public static int ENEMYTABLE4194 { get { return 4195; } }
		public static int ENEMYTABLE4195 { get { return 4196; } }
		public static int ENEMYTABLE4196 { get { return 4197; } }
		public static int ENEMYTABLE4197 { get { return 4198; } }
		public static int ENEMYTABLE4198 { get { return 4199; } }
		public static int ENEMYTABLE4199 { get { return 4200; } }
		public static int ENEMYTABLE4200 { get { return 4201; } }
		public static int ENEMYTABLE4201 { get { return 4202; } }
		public static int ENEMYTABLE4202 { get { return 4203; } }
		public static int ENEMYTABLE4203 { get { return 4204; } }
		public static int ENEMYTABLE4204 { get { return 4205; } }
		public static int ENEMYTABLE4205 { get { return 4206; } }
		public static int ENEMYTABLE4206 { get { return 4207; } }
		public static int ENEMYTABLE4207 { get { return 4208; } }
		public static int ENEMYTABLE4208 { get { return 4209; } }
		public static int ENEMYTABLE4209 { get { return 4210; } }
		/// <summary>
		/// Extending the run keeps it unbroken only if the next name is ENEMYTABLE4225 and it
		/// returns 4226. Any other suffix or value would leave a gap or repeat a number already
		/// returned here.
		/// </summary>
		public static int ENEMYTABLE4210 { get { return 4211; } }
		public static int ENEMYTABLE4211 { get { return 4212; } }
		public static int ENEMYTABLE4212 { get { return 4213; } }
		public static int ENEMYTABLE4213 { get { return 4214; } }
		public static int ENEMYTABLE4214 { get { return 4215; } }
		public static int ENEMYTABLE4215 { get { return 4216; } }
		public static int ENEMYTABLE4216 { get { return 4217; } }
		public static int ENEMYTABLE4217 { get { return 4218; } }
		public static int ENEMYTABLE4218 { get { return 4219; } }
		public static int ENEMYTABLE4219 { get { return 4220; } }
		public static int ENEMYTABLE4220 { get { return 4221; } }
		public static int ENEMYTABLE4221 { get { return 4222; } }
		public static int ENEMYTABLE4222 { get { return 4223; } }
		public static int ENEMYTABLE4223 { get { return 4224; } }
		/// <summary>
		/// This is the highest row: suffix 4224 returns 4225. The run holds 4225 - 3847 + 1 = 379
		/// values, one for each property from ENEMYTABLE3846 down to this one.
		/// </summary>
		public static int ENEMYTABLE4224 { get { return 4225; } }
	}
}
